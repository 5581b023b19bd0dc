/*
 * Lets the user assign comment items to a grid of numbered buttons for one restaurant comment
 * menu, and saves the window's position and size for each user. The constructor loads the menu by
 * id and builds TedadComment buttons, TedadSoton per row. Each button is named by its number,
 * starting at 1, and captioned from the stored item with that menu id and ButtonNo. Clicking a
 * button opens RestMenuItemCommentForm. On OK the chosen item is inserted if the button caption is
 * empty and updated otherwise; a delete request removes the stored item and clears the caption.
 * Load restores the saved layout and closes the form if the menu was not found, and FormClosed
 * writes the layout back.
 */
namespace Welvevik.WinUI.Forms
{
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DTO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RestCommentMenuBargehItemForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Holds only the button built last. The click handler works from the sender, so this field
        /// does not track the clicked button.
        /// </summary>
        private SimpleButton b;
        private IContainer components;
        private GroupControl groupControl_MenuPanel;
        /// <summary>
        /// Loaded once in the constructor and never reloaded. Every click takes the menu id from
        /// it.
        /// </summary>
        private RestInvoiceCommentMenuDATA RestInvoiceCommentMenu;
        private Welvevik.MODEL.DA.RestInvoiceCommentMenuDA m_RestInvoiceCommentMenuDA;
        private Welvevik.MODEL.DA.RestInvoiceCommentMenuItemDA m_RestInvoiceCommentMenuItemDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// The layout file is per user: the save path, a fixed name, then the user id. For example,
        /// user 7 gets ...\RestCommentMenuBargehItemFormLayout7.xml.
        /// </summary>
        private string mListLayout;

        public RestCommentMenuBargehItemForm(int RestInvoiceCommentMenuId, int TedadComment, int TedadSoton, int ButtonWith, int ButtonHeight, int MyButtonFontSize, string MyButtonFontName, string MyButtonFontStyle)
        {
            this.mListLayout = SplashForm.mySaveLayoutPath + @"\RestCommentMenuBargehItemFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.InitializeComponent();
            this.m_RestInvoiceCommentMenuDA = new Welvevik.MODEL.DA.RestInvoiceCommentMenuDA();
            this.m_RestInvoiceCommentMenuItemDA = new Welvevik.MODEL.DA.RestInvoiceCommentMenuItemDA();
            this.m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            this.m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            this.Text = "تنظیم منوی توضیحات رستوران";
            this.RestInvoiceCommentMenu = this.m_RestInvoiceCommentMenuDA.GetById(RestInvoiceCommentMenuId);
            // A closed form cannot be shown, so only the message is given here; no buttons are
            // built for a null menu, and Load closes the form.
            if (this.RestInvoiceCommentMenu == null)
            {
                XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // The first row starts one ButtonHeight above the panel's Top. Each button moves the
            // next one right by ButtonWith + 3, and after every TedadSoton buttons the row wraps
            // back to Left and moves down by ButtonHeight + 3.
            int left = this.groupControl_MenuPanel.Left;
            int top = this.groupControl_MenuPanel.Top - ButtonHeight;
            for (int i = 1; i <= TedadComment; i++)
            {
                this.b = new SimpleButton();
                this.b.Name = i.ToString();
                this.b.Click += new EventHandler(this.b_Click);
                // Style words are matched as lower-case substrings, in this order. "regular"
                // resets an earlier "bold", while italic, strikeout and underline are added on
                // top. For example, "Bold, Italic" gives Bold|Italic, and "Bold Regular Underline"
                // gives Underline alone.
                FontStyle regular = FontStyle.Regular;
                if (MyButtonFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    regular = FontStyle.Bold;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    regular = FontStyle.Regular;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    regular |= FontStyle.Italic;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    regular |= FontStyle.Strikeout;
                }
                if (MyButtonFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    regular |= FontStyle.Underline;
                }
                // A new Font is created for each button from the same arguments.
                Font font = new Font(MyButtonFontName, (float) MyButtonFontSize, regular);
                this.b.Size = new Size(ButtonWith, ButtonHeight);
                this.b.Font = font;
                this.b.Location = new Point(left, top);
                this.b.Text = "";
                // The filter is built by concatenating the two integers. The first item found
                // supplies the caption; if there is none, the caption stays empty, which b_Click
                // reads as "no item stored for this button yet".
                IList<RestInvoiceCommentMenuItemDTO> list = this.m_RestInvoiceCommentMenuItemDA.FindDTO(" Where (RestInvoiceCommentMenuId=" + RestInvoiceCommentMenuId + " ) AND ( ButtonNo=" + i + " )");
                if (list.Count > 0)
                {
                    this.b.Text = list[0].CommentMinName;
                }
                this.groupControl_MenuPanel.Controls.Add(this.b);
                left += ButtonWith + 3;
                int quotient = 0;
                // The out value of Math.DivRem is the remainder, so "quotient" holds i mod
                // TedadSoton. With TedadSoton = 4, buttons 4, 8 and 12 end a row. A TedadSoton of
                // 0 throws DivideByZeroException.
                int num5 = Math.DivRem(i, TedadSoton, out quotient);
                if (quotient == 0)
                {
                    left = this.groupControl_MenuPanel.Left;
                    top += ButtonHeight + 3;
                }
            }
        }

        /// <summary>
        /// The clicked button's Name is its ButtonNo, and its caption picks the path. An empty
        /// caption inserts a new item row. A non-empty caption fetches the stored row for this menu
        /// and button and updates it under that row's id.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            bool resultbool = false;
            RestMenuItemCommentForm form = new RestMenuItemCommentForm(this.RestInvoiceCommentMenu, Convert.ToInt32(((SimpleButton) sender).Name));
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.myRestInvoiceCommentMenuItemDATA == null)
                {
                    return;
                }
                form.myRestInvoiceCommentMenuItemDATA.ButtonNo = Convert.ToInt32(((SimpleButton) sender).Name);
                // Counts active rows that already use the chosen comment, on any button of any
                // menu. If there are any, the user must confirm before the same insert or update
                // runs.
                if (this.m_RestInvoiceCommentMenuItemDA.FindDTO(" Where ( RestInvoiceCommentId=" + form.myRestInvoiceCommentMenuItemDATA.RestInvoiceCommentId + " ) AND ( IsActive = 1 )").Count > 0)
                {
                    if (XtraMessageBox.Show("این توضیح قبلا به کلیدی اختصاص داده شده است . آیا دوباره اختصاص میدهید", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    {
                        return;
                    }
                    if (((SimpleButton) sender).Text == "")
                    {
                        resultbool = this.m_RestInvoiceCommentMenuItemDA.Insert(form.myRestInvoiceCommentMenuItemDATA);
                    }
                    else
                    {
                        // The row may have been deleted by another user since the caption was
                        // read. In that case a message is shown and nothing is saved.
                        RestInvoiceCommentMenuItemDATA byRestInvoiceCommentMenuIdAndButtonNo = this.m_RestInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(this.RestInvoiceCommentMenu.RestInvoiceCommentMenuId, Convert.ToInt32(((SimpleButton) sender).Name));
                        if (byRestInvoiceCommentMenuIdAndButtonNo == null)
                        {
                            XtraMessageBox.Show(this, "توضیح مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        form.myRestInvoiceCommentMenuItemDATA.RestInvoiceCommentMenuItemId = byRestInvoiceCommentMenuIdAndButtonNo.RestInvoiceCommentMenuItemId;
                        resultbool = this.m_RestInvoiceCommentMenuItemDA.Update(form.myRestInvoiceCommentMenuItemDATA);
                    }
                    if (!resultbool)
                    {
                        ((SimpleButton) sender).Text = form.myRestInvoiceCommentMenuItemDATA.CommentMinName;
                        return;
                    }
                }
                else
                {
                    // Same insert-or-update choice as above, without the confirmation.
                    if (((SimpleButton) sender).Text == "")
                    {
                        resultbool = this.m_RestInvoiceCommentMenuItemDA.Insert(form.myRestInvoiceCommentMenuItemDATA);
                    }
                    else
                    {
                        RestInvoiceCommentMenuItemDATA data2 = this.m_RestInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(this.RestInvoiceCommentMenu.RestInvoiceCommentMenuId, Convert.ToInt32(((SimpleButton) sender).Name));
                        if (data2 == null)
                        {
                            XtraMessageBox.Show(this, "توضیح مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        form.myRestInvoiceCommentMenuItemDATA.RestInvoiceCommentMenuItemId = data2.RestInvoiceCommentMenuItemId;
                        resultbool = this.m_RestInvoiceCommentMenuItemDA.Update(form.myRestInvoiceCommentMenuItemDATA);
                    }
                    if (!resultbool)
                    {
                        ((SimpleButton) sender).Text = form.myRestInvoiceCommentMenuItemDATA.CommentMinName;
                        return;
                    }
                }
            }
            else if (form.DelClick && (((SimpleButton) sender).Text != ""))
            {
                this.m_RestInvoiceCommentMenuItemDA.Delete(this.RestInvoiceCommentMenu.RestInvoiceCommentMenuId, Convert.ToInt32(((SimpleButton) sender).Name));
                ((SimpleButton) sender).Text = "";
            }
        }

        /// <summary>
        /// Saves the window's position and size. Any exception is shown in a message instead of
        /// being thrown, so a failed write does not interrupt the close.
        /// </summary>
        private void RestCommentMenuBargehItemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.CreateToXML(this.mListLayout, base.Location.X, base.Location.Y, base.Height, base.Width);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Saved values are applied only when both height and width are positive, so a missing
        /// layout keeps the designer size. A negative top is clamped to 0 so the window does not
        /// open above the top edge.
        /// </summary>
        private void RestCommentMenuBargehItemForm_Load(object sender, EventArgs e)
        {
            int widthLeft = 0;
            int widthTop = 0;
            int widthHeight = 0;
            int widthWidth = 0;
            this.ReadFromXML(this.mListLayout, out widthLeft, out widthTop, out widthHeight, out widthWidth);
            if ((widthHeight > 0) && (widthWidth > 0))
            {
                base.Left = widthLeft;
                base.Top = widthTop < 0 ? 0 : widthTop;
                base.Height = widthHeight;
                base.Width = widthWidth;
            }
            // As in the other dialogs, a match at index 0 of _Kit does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                base.TopMost = true;
            }
            if (this.RestInvoiceCommentMenu == null)
            {
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RestCommentMenuBargehItemForm));
            this.groupControl_MenuPanel = new GroupControl();
            ((ISupportInitialize) this.panelControl_Bottom).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize) this.groupControl_MenuPanel).BeginInit();
            base.SuspendLayout();
            this.panelControl_Bottom.Location = new Point(0, 369);
            this.panelControl_Bottom.Margin = new Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new Size(781, 58);
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = (Image) resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = (Image) resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            this.groupControl_MenuPanel.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupControl_MenuPanel.Appearance.Options.UseFont = true;
            this.groupControl_MenuPanel.AppearanceCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupControl_MenuPanel.AppearanceCaption.Options.UseFont = true;
            this.groupControl_MenuPanel.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_MenuPanel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_MenuPanel.CaptionLocation = DevExpress.Utils.Locations.Bottom;
            this.groupControl_MenuPanel.Dock = DockStyle.Fill;
            this.groupControl_MenuPanel.Location = new Point(0, 0);
            this.groupControl_MenuPanel.Margin = new Padding(3, 2, 3, 2);
            this.groupControl_MenuPanel.Name = "groupControl_MenuPanel";
            this.groupControl_MenuPanel.Size = new Size(781, 369);
            this.groupControl_MenuPanel.TabIndex = 2;
            this.groupControl_MenuPanel.Text = "لطفا برای اختصاص کالای هر کلید ، بر روی آن کلید کلیک کنید";
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(781, 427);
            base.Controls.Add(this.groupControl_MenuPanel);
            base.Name = "RestCommentMenuBargehItemForm";
            this.Text = "RestCommentMenuBargehItemForm";
            this.FormClosed += new FormClosedEventHandler(this.RestCommentMenuBargehItemForm_FormClosed);
            this.Load += new EventHandler(this.RestCommentMenuBargehItemForm_Load);
            base.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            base.Controls.SetChildIndex(this.groupControl_MenuPanel, 0);
            ((ISupportInitialize) this.panelControl_Bottom).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize) this.groupControl_MenuPanel).EndInit();
            base.ResumeLayout(false);
        }
    }
}
