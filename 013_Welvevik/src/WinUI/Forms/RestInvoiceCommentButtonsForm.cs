/*
 * Builds a dialog of invoice comment buttons: the constructor reads the active menus chosen for
 * this machine and makes one tab per menu. Each tab is filled with a grid of buttons, one per
 * active menu item, styled from software settings and given a tooltip from the linked comment's
 * PriceAddedValue. A click maps the selected tab and the button back to a comment record, stores
 * it in myData and closes the form. Load and FormClosed restore and save the window bounds in a
 * per-user XML file.
 */
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class RestInvoiceCommentButtonsForm : MySimpleBasedSizableNoButtonForm
    {
        MyPcDefaultDA m_MyPcDefaultDA;
        RestInvoiceCommentMenuDA m_RestInvoiceCommentMenuDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        RestInvoiceCommentMenuItemDA m_RestInvoiceCommentMenuItemDA;
        RestInvoiceCommentDA m_RestInvoiceCommentDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Every font created while building tabs and buttons is kept here, so FormClosed can
        /// dispose all of them.
        /// </summary>
        List<Font> m_Fonts = new List<Font>();
        /// <summary>
        /// Set only by b_Click, so it stays null if the form is closed without pressing a button.
        /// </summary>
        public RestInvoiceCommentDATA myData;
        /// <summary>
        /// Built once when the form is created, from the static save path and the current user's
        /// id, so each user keeps a separate layout file.
        /// </summary>
        String mListLayout = $"{SplashForm.mySaveLayoutPath}\\RestInvoiceCommentButtonsFormLayout{HomePageForm.CurrentUser_Data.UserId}.xml";
        public RestInvoiceCommentButtonsForm()
        {
            InitializeComponent();
            m_MyPcDefaultDA= new MyPcDefaultDA();
            m_RestInvoiceCommentMenuDA= new RestInvoiceCommentMenuDA();
            m_SoftwareSettingDA= new SoftwareSettingDA();
            m_RestInvoiceCommentMenuItemDA= new RestInvoiceCommentMenuItemDA();
            m_RestInvoiceCommentDA= new RestInvoiceCommentDA();
            m_CommonDA= new CommonDA();

            this.Text = "منوی توضیحات";
            try
            {

                this.xtraTabControl_Sarbarg.TabPages.Clear();
                // The host name is trimmed and lower-cased before the lookup, so each machine
                // picks its own menu set by name.
                int pcShenaseh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PCMenuCommentShenaseh");


                // Only active menus are shown, and tabs appear in TabOrder.
                List<RestInvoiceCommentMenuDTO> menuDTOList = m_RestInvoiceCommentMenuDA.FindDTO($" Where (IsActive=1) AND (Shenaseh={pcShenaseh}) Order By TabOrder");
                for (int i = 0; i < menuDTOList.Count; i++)
                {
                    XtraTabPage xtp = new XtraTabPage();
                    xtp.Text = menuDTOList[i].TabName;
                    // The tab's Name holds the menu id as text; b_Click parses it back to find the
                    // clicked item.
                    xtp.Name = menuDTOList[i].RestInvoiceCommentMenuId.ToString();
                    xtp.AutoScroll = true;
                    xtraTabControl_Sarbarg.TabPages.Add(xtp);



                    // A new 16-point header font is made for each tab and stored in m_Fonts; the
                    // header uses the last one assigned.
                    Font myFont = new Font("tahoma", 16, FontStyle.Regular);
                    m_Fonts.Add(myFont);
                    this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = myFont;

                    List<RestInvoiceCommentMenuItemDTO> itemDTOList = m_RestInvoiceCommentMenuItemDA.FindDTO($" Where ( RestInvoiceCommentMenuId={menuDTOList[i].RestInvoiceCommentMenuId} AND IsActive=1 ) Order By ButtonNo ");
                    // These settings are read again for every tab.
                    Int32 commentFontSize = m_SoftwareSettingDA.GetIdByName("CommentFontSizeInRestMenu");
                    String commentFontName = m_SoftwareSettingDA.GetStringByName("CommentFontNameInRestMenu");
                    Int32 commentFontColor = m_SoftwareSettingDA.GetIdByName("CommentFontColorInRestMenu");
                    String commentFontStyle = m_SoftwareSettingDA.GetStringByName("CommentFontStyleInRestMenu");
                    Int32 witdhButtonComment = m_SoftwareSettingDA.GetIdByName("ButtonCommentWitdhInRestMenu");
                    Int32 heightButtonComment = m_SoftwareSettingDA.GetIdByName("HeightCommentButtonInRestMenu");
                    Int32 fewColComment = m_SoftwareSettingDA.GetIdByName("FewCommentColInRestMenu");
                    Int32 CommentButtonsLeft = 0;
                    Int32 CommentButtonTop = 0;
                    for (int j = 0; j < itemDTOList.Count; j++)
                    {
                        b = new DevExpress.XtraEditors.SimpleButton();

                        b.Cursor = System.Windows.Forms.Cursors.Hand;
                        // The button's Name holds its ButtonNo; b_Click converts it back to an
                        // integer, so it must stay numeric.
                        b.Name = itemDTOList[j].ButtonNo.ToString();
                        b.Click += new System.EventHandler(this.b_Click);
                        // The checks run in order: "regular" clears an earlier "bold", while
                        // italic, strikeout and underline are added on top. For example, "Bold
                        // Italic" gives Bold|Italic, but "Bold Regular Italic" gives
                        // Regular|Italic.
                        FontStyle fs = FontStyle.Regular;
                        if (commentFontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fs = FontStyle.Bold;
                        }

                        if (commentFontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fs = FontStyle.Regular;
                        }

                        if (commentFontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fs = fs | FontStyle.Italic;
                        }

                        if (commentFontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fs = fs | FontStyle.Strikeout;
                        }

                        if (commentFontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fs = fs | FontStyle.Underline;
                        }

                        myFont = new Font(commentFontName, commentFontSize, fs);
                        m_Fonts.Add(myFont);
                        b.Font = myFont;
                        // The setting is read as a full ARGB integer, so the alpha byte counts:
                        // -16777216 (0xFF000000) gives opaque black, while a value with alpha zero
                        // gives transparent text.
                        b.ForeColor = Color.FromArgb(commentFontColor);

                        b.Size = new Size(witdhButtonComment, heightButtonComment);

                        b.Location = new System.Drawing.Point(CommentButtonsLeft, CommentButtonTop);
                        b.Text = itemDTOList[j].CommentMinName;

                        // The item is fetched again by menu id and button number to reach its
                        // comment id, whose comment record supplies the price change for the
                        // tooltip.
                        RestInvoiceCommentMenuItemDATA invoiceCommentMenuItemDATA= m_RestInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(menuDTOList[i].RestInvoiceCommentMenuId, itemDTOList[j].ButtonNo);
                        RestInvoiceCommentDATA invoiceCommentDATA=m_RestInvoiceCommentDA.GetById(invoiceCommentMenuItemDATA.RestInvoiceCommentId);

                        //طراحی تولتیپ
                        if (invoiceCommentDATA.PriceAddedValue==0)
                        {
                            // Zero, positive and negative PriceAddedValue get different tooltip
                            // texts; a negative value is shown as its absolute value.
                            this.toolTipController_MenuButtons.SetToolTip(b, "بدون افزایش/کاهش قیمت");
                        }
                        else if(invoiceCommentDATA.PriceAddedValue >0)
                        {
                            this.toolTipController_MenuButtons.SetToolTip(b, "افزایش قیمت : "+m_CommonDA.FixedMyNumber(invoiceCommentDATA.PriceAddedValue.ToString()));
                        }
                        else
                        {
                            this.toolTipController_MenuButtons.SetToolTip(b, "کاهش قیمت : " + m_CommonDA.FixedMyNumber(Math.Abs(invoiceCommentDATA.PriceAddedValue).ToString()));
                        }

                        xtp.Controls.Add(b);


                        // Buttons fill a row left to right with a 3-pixel gap, and a new row
                        // starts after every fewColComment buttons. With width 100, height 50 and
                        // 3 columns: j=0 sits at (0,0), j=1 at (103,0), j=2 at (206,0); then (2+1)
                        // mod 3 = 0, so left resets to 0, top becomes 53, and j=3 sits at (0,53).
                        CommentButtonsLeft = CommentButtonsLeft + b.Size.Width + 3;
                        Int32 mReminder = 0;
                        Math.DivRem(j + 1, fewColComment, out mReminder);
                        if (mReminder == 0)
                        {
                            CommentButtonsLeft = 0;
                            CommentButtonTop = CommentButtonTop + b.Size.Height + 3;
                        }

                    }


                }




            }
            catch (System.Exception ex)
            {
                // Any error while building stops filling the tabs; it is shown in a message box
                // and the form still opens with whatever was added so far.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }


        }

        private void b_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton b1 = sender as DevExpress.XtraEditors.SimpleButton;
            if (b1 == null) return;
            Int32 buttonNo = Convert.ToInt32(b1.Name);
            Int32 menuShenaseh = 0;
            // With no selected tab, the menu id stays 0 for the lookup.
            if (this.xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                menuShenaseh = Convert.ToInt32(this.xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            RestInvoiceCommentMenuItemDATA _dMenuItemDATA= m_RestInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(menuShenaseh, buttonNo);

            // The chosen comment is stored before Close, so it is ready to read once the form has
            // closed.
            this.myData= m_RestInvoiceCommentDA.GetById(_dMenuItemDATA.RestInvoiceCommentId);





            this.Close();

        }

        private void RestInvoiceCommentButtonsForm_Load(object sender, EventArgs e)
        {
            Int32 myL = 0;
            Int32 myT = 0;
            Int32 myH = 0;
            Int32 myW = 0;
            ReadFromXML(mListLayout, out myL, out myT, out myH, out myW);
            // A saved layout is used only when its height and width are both positive; otherwise
            // the designer size and default position stay.
            if (myH > 0 && myW > 0)
            {
                // A negative saved left or top is clamped to 0, so a left of -20 becomes 0 while a
                // top of 15 stays 15.
                this.Left = myL < 0 ? 0 : myL;
                this.Top = myT < 0 ? 0 : myT;
                this.Height = myH;
                this.Width = myW;
            }
        }

        private void RestInvoiceCommentButtonsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Position and size are written on every close. A write error is shown to the user
                // rather than thrown.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
            // The caller shows this form with ShowDialog and never disposes it, so the button and
            // tab fonts are released here.
            foreach (Font f in m_Fonts) f.Dispose();
            m_Fonts.Clear();
        }
    }
}
