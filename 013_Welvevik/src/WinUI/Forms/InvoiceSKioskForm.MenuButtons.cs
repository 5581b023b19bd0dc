/*
 * Builds the kiosk's touch menu in three levels: category buttons, then menu-group buttons for the
 * chosen category, then product tiles for the chosen group. Clicking a tile adds that product to
 * the invoice grid. PrepareForm first checks the configured card-reader bank account and closes
 * the form if it is missing, inactive or not online. It then lays out the category buttons and
 * opens the first category, which opens its first group. Layout settings are read per machine
 * through m_MyPcDefaultDA, keyed by the trimmed, lower-cased host name. Each created control
 * stores its record id in Name, and every click handler reads that id back from Name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.UsControl;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {

        /// <summary>
        /// Must run before any menu is shown. It validates the kiosk bank account, builds one
        /// button per active category, and then loads the first category. Each failure path closes
        /// the form and leaves the method at once.
        /// </summary>
        void PrepareForm()
        {          
            // A value of zero or less means no account is configured, so the else branch below
            // shows the message and closes.
            if (KioskConnectedPosId > 0)
            {
                MyAccount = m_BankAccountsDA.GetById(Convert.ToInt32(KioskConnectedPosId)); // پوز فروشگاه
                // Close() does not stop this method, so each failed check returns straight after
                // it. Without the return, the buttons would still be built on a form that is
                // already closing.
                if (MyAccount == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                    _RestoreFormClick=true;
                    Close();
                    return;
                }
                else if (MyAccount.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nحساب بانکی متصل به کیوسک ، غیر فعال است");
                    _RestoreFormClick=true;
                    Close();
                    return;
                }
                else if (MyAccount.TheBankAccount_Pos.IsOnline == false)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر مشخصات حساب بانکی متصل به کیوسک ، گزینه آنلاین علامت نخورده است \nلطفا تنظیمات PCPOS را به درستی انجام دهید.");
                    _RestoreFormClick=true;
                    Close();
                    return;
                }
            }
            else
            {
                // The same message as the null-account case: no usable card-reader account is set.
                XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                _RestoreFormClick=true;
                Close();
                return;
            }
            // The host name is lower-cased and any apostrophe is doubled so it cannot end the SQL
            // string literal. Categories come back sorted by CategoryOrder, and that order sets
            // both where the buttons sit and which category is opened first.
            CategoryList = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
            // پر کردن دسته بندی - ظاهر نمایش

            string myKioskCategoryButtonFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskCategoryButtonFontName");
            // Name, style and size are read for this machine, and the font is built from them
            // further down.
            string myKioskCategoryButtonFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskCategoryButtonFontStyle");
            int myKioskCategoryButtonFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskCategoryButtonFontSize");
            FontStyle mysMyKioskCategoryButtonFontStyle = FontStyle.Regular;
            // The checks run in this order: "bold" sets Bold and "regular" then resets to Regular,
            // while italic, strikeout and underline are OR-ed onto the result. For example, "Bold
            // Italic" gives Bold|Italic, and "Bold Regular" ends as Regular.
            if (myKioskCategoryButtonFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                mysMyKioskCategoryButtonFontStyle = FontStyle.Bold;
            }
            if (myKioskCategoryButtonFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                mysMyKioskCategoryButtonFontStyle = FontStyle.Regular;
            }
            if (myKioskCategoryButtonFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                mysMyKioskCategoryButtonFontStyle = mysMyKioskCategoryButtonFontStyle | FontStyle.Italic;
            }
            if (myKioskCategoryButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                mysMyKioskCategoryButtonFontStyle = mysMyKioskCategoryButtonFontStyle | FontStyle.Strikeout;
            }
            if (myKioskCategoryButtonFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                mysMyKioskCategoryButtonFontStyle = mysMyKioskCategoryButtonFontStyle | FontStyle.Underline;
            }
            // The default is Tahoma 10 Regular. It is replaced only when a font name is set and
            // the size is above zero, so a name without a size keeps Tahoma 10.
            Font xFontKioskCategory = new Font("Tahoma", 10, FontStyle.Regular);
            if (myKioskCategoryButtonFontName.Trim() != "" && myKioskCategoryButtonFontSize > 0)
            {
                xFontKioskCategory = new Font(myKioskCategoryButtonFontName, myKioskCategoryButtonFontSize, mysMyKioskCategoryButtonFontStyle);
            }

            // Only a stored zero falls back to a default (150 wide, 50 high). Any other value is
            // used as it is.
            int myKioskCategoryButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonWitdh");
            if (myKioskCategoryButtonWitdh == 0)
            {
                myKioskCategoryButtonWitdh = 150;
            }
            int myKioskCategoryButtonHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonHeight");
            if (myKioskCategoryButtonHeight == 0)
            {
                myKioskCategoryButtonHeight = 50;
            }

            // This count is how many buttons go on one row before the layout wraps to the next
            // row. Zero falls back to 5.
            int myKioskCategoryTedadSoton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskCategoryTedadSoton");
            if (myKioskCategoryTedadSoton == 0)
            {
                myKioskCategoryTedadSoton = 5;
            }

            // The three values feed Color.FromArgb, which throws if any of them is outside 0–255.
            int myKioskCategoryButtonBackColorR = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorR");
            int myKioskCategoryButtonBackColorG = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorG");
            int myKioskCategoryButtonBackColorB = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorB");

            // Layout cursor for the next button. It moves right after each button and wraps down
            // after a full row.
            int myKioskCategoryX = 5;
            int myKioskCategoryY = 5;

            // One button per category, in the order the query returned them.
            for (int mycount = 0; mycount < CategoryList.Count; mycount++)
            {
                SimpleButton xNewBtn = new SimpleButton();
                xNewBtn.Cursor = Cursors.Hand;
                // The category id is stored as the button's Name. CategoryButton_Click parses it
                // back to load that category.
                xNewBtn.Name = CategoryList[mycount].PPC_ProductMenuCategoryId.ToString();
                xNewBtn.Click += CategoryButton_Click;

                xNewBtn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                xNewBtn.LookAndFeel.UseDefaultLookAndFeel = false;
                xNewBtn.ButtonStyle = BorderStyles.Flat;

                // Every category button gets the same back color.
                xNewBtn.Appearance.BackColor = Color.FromArgb(myKioskCategoryButtonBackColorR, myKioskCategoryButtonBackColorG, myKioskCategoryButtonBackColorB);

                xNewBtn.Appearance.Options.UseBackColor = true;
                xNewBtn.Appearance.Options.UseForeColor = true;
                xNewBtn.Appearance.Options.UseFont = true;
                xNewBtn.Appearance.Options.UseTextOptions = true;

                xNewBtn.Size = new System.Drawing.Size(myKioskCategoryButtonWitdh, myKioskCategoryButtonHeight);
                xNewBtn.Location = new System.Drawing.Point(myKioskCategoryX, myKioskCategoryY);
                xNewBtn.Font = xFontKioskCategory;

                xNewBtn.Text = CategoryList[mycount].CategoryName;

                // The buttons are added to xtraTabPage_Category and placed by absolute Location.
                xtraTabPage_Category.Controls.Add(xNewBtn);

                // کاهش فاصله دکمه های سمت چپ فرم
                myKioskCategoryX = myKioskCategoryX + xNewBtn.Size.Width + 3;
                // The remainder of (mycount + 1) divided by the per-row count is zero after each
                // full row. With the defaults, X runs 5, 158, 311, 464, 617. After the fifth
                // button X becomes the tab's Left + 20, and Y becomes 5 + 50 + 10 = 65.
                int myResidual = 0;
                Math.DivRem(mycount + 1, myKioskCategoryTedadSoton, out myResidual);
                if (myResidual == 0)
                {
                    myKioskCategoryX = xtraTabPage_Category.Left + 20;
                    myKioskCategoryY = myKioskCategoryY + myKioskCategoryButtonHeight + 10;
                }
            }


            // With exactly one category, the split container shows only Panel2. With none, the
            // form is closed before CategoryList[0] is read below.
            if (CategoryList.Count == 1)
            {
                splitContainerControl_ProductMenu.PanelVisibility = SplitPanelVisibility.Panel2;
            }
            else if (CategoryList.Count == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز منوی تنظیمات نرم افزار - قسمت منوی کالا ، تنظیمات مربوطه را انجام دهید\nهیچ دسته بندی ای انتخاب نشده است");
                // After this message the form is closed with _ForceClose set, and the method
                // returns.
                _ForceClose=true;
                Close();
                return;
            }

            // The first category in CategoryOrder is opened automatically, through the same path a
            // category button click uses.
            int myTempCategory = CategoryList[0].PPC_ProductMenuCategoryId;
            CategoryButtonManualClick(myTempCategory);
        }

        /// <summary>
        /// Rebuilds the menu-group buttons on xtraTabPage_Sarbarg for one category id. It removes
        /// the old buttons first, then builds the new ones. It then opens the first group, or
        /// closes the form if the category has no active groups for this machine. The query result
        /// is kept in myList, and button order follows TabOrder.
        /// </summary>
        void CategoryButtonManualClick(int CategoryButtonName)
        {
            // The id is placed directly into the query's WHERE clause above as a number.
            int MyPPC_ProductMenuCategoryId = CategoryButtonName;

            //************************ پر کردن سوتون های سمت چپ فرم             
            myList = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + MyPPC_ProductMenuCategoryId + ")  Order By dbo.Rest_ProductMenu.TabOrder ");
            // ظاهر نمایش

            string myKioskSarbargButtonFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskSarbargButtonFontName");
            string myKioskSarbargButtonFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskSarbargButtonFontStyle");
            int myKioskSarbargButtonFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskSarbargButtonFontSize");
            // A blank font name resets name, style and size together to Tahoma, Bold, 12. Any size
            // of zero or less is then forced to 12 on its own.
            if (myKioskSarbargButtonFontName.ToString().Trim() == "")
            {
                myKioskSarbargButtonFontName = "Tahoma";
                myKioskSarbargButtonFontStyle = "Bold";
                myKioskSarbargButtonFontSize = 12;
            }
            if (myKioskSarbargButtonFontSize <= 0)
                myKioskSarbargButtonFontSize = 12;
            FontStyle mysMyKioskSarbargButtonFontStyle = FontStyle.Regular;
            // Same parsing as for category buttons: "regular" overrides "bold", and the other
            // three styles are added with OR.
            if (myKioskSarbargButtonFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                mysMyKioskSarbargButtonFontStyle = FontStyle.Bold;
            }
            if (myKioskSarbargButtonFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                mysMyKioskSarbargButtonFontStyle = FontStyle.Regular;
            }
            if (myKioskSarbargButtonFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                mysMyKioskSarbargButtonFontStyle = mysMyKioskSarbargButtonFontStyle | FontStyle.Italic;
            }
            if (myKioskSarbargButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                mysMyKioskSarbargButtonFontStyle = mysMyKioskSarbargButtonFontStyle | FontStyle.Strikeout;
            }
            if (myKioskSarbargButtonFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                mysMyKioskSarbargButtonFontStyle = mysMyKioskSarbargButtonFontStyle | FontStyle.Underline;
            }
            // Because of the fallbacks above, the name is never blank and the size is always above
            // zero here. So the font built from the settings is always the one used.
            Font xFontKioskCategory = new Font("Tahoma", 10, FontStyle.Regular);
            if (myKioskSarbargButtonFontName.Trim() != "" && myKioskSarbargButtonFontSize > 0)
            {
                xFontKioskCategory = new Font(myKioskSarbargButtonFontName, myKioskSarbargButtonFontSize, mysMyKioskSarbargButtonFontStyle);
            }

            // As with category buttons, only a zero falls back to 150×50. The per-row count below
            // falls back to 5.
            int myKioskSarbargButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonWitdh");
            if (myKioskSarbargButtonWitdh == 0)
            {
                myKioskSarbargButtonWitdh = 150;
            }
            int myKioskSarbargButtonHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonHeight");
            if (myKioskSarbargButtonHeight == 0)
            {
                myKioskSarbargButtonHeight = 50;
            }

            int myKioskSarbargTedadSoton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSarbargTedadSoton");
            if (myKioskSarbargTedadSoton == 0)
            {
                myKioskSarbargTedadSoton = 5;
            }

            int myKioskSarbargButtonBackColorR = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorR");
            int myKioskSarbargButtonBackColorG = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorG");
            int myKioskSarbargButtonBackColorB = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorB");

            // The cursor starts at 5,5 on each rebuild because all earlier buttons are removed
            // first.
            int myKioskSarbargX = 5;
            int myKioskSarbargY = 5;
            // The loop runs backwards so each index stays valid while controls are disposed. Each
            // old button's font is disposed along with it, and then the collection is cleared.
            for (int i = xtraTabPage_Sarbarg.Controls.Count - 1; i >= 0; i--)
            {
                Control myOldBtn = xtraTabPage_Sarbarg.Controls[i];
                myOldBtn.Font.Dispose();
                myOldBtn.Dispose();
            }
            xtraTabPage_Sarbarg.Controls.Clear();
            // One button per menu group, in TabOrder.
            for (int mycount = 0; mycount < myList.Count; mycount++)
            {
                SimpleButton xNewBtn = new SimpleButton();
                xNewBtn.Cursor = Cursors.Hand;
                // The group id is stored in Name, which SarbargButton_Click reads back.
                xNewBtn.Name = myList[mycount].Rest_ProductMenuId.ToString();
                xNewBtn.Click += SarbargButton_Click;

                xNewBtn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                xNewBtn.LookAndFeel.UseDefaultLookAndFeel = false;
                xNewBtn.ButtonStyle = BorderStyles.Flat;

                xNewBtn.Appearance.BackColor = Color.FromArgb(myKioskSarbargButtonBackColorR, myKioskSarbargButtonBackColorG, myKioskSarbargButtonBackColorB);


                xNewBtn.Appearance.Options.UseBackColor = true;
                xNewBtn.Appearance.Options.UseForeColor = true;
                xNewBtn.Appearance.Options.UseFont = true;
                xNewBtn.Appearance.Options.UseTextOptions = true;

                xNewBtn.Size = new System.Drawing.Size(myKioskSarbargButtonWitdh, myKioskSarbargButtonHeight);
                xNewBtn.Location = new System.Drawing.Point(myKioskSarbargX, myKioskSarbargY);
                // Every button uses the font built and checked above from the resolved name, size
                // and style.
                xNewBtn.Font = xFontKioskCategory;

                xNewBtn.Text = myList[mycount].TabName;

                xtraTabPage_Sarbarg.Controls.Add(xNewBtn);

                // کاهش فاصله دکمه های سمت چپ فرم
                myKioskSarbargX = myKioskSarbargX + xNewBtn.Size.Width + 3;

                int myResidual = 0;
                // Wraps to a new row after every per-row-count buttons. Each new row starts at the
                // tab's Left + 20 and moves down by the button height plus 10.
                Math.DivRem(mycount + 1, myKioskSarbargTedadSoton, out myResidual);
                if (myResidual == 0)
                {
                    myKioskSarbargX = xtraTabPage_Sarbarg.Left + 20;
                    myKioskSarbargY = myKioskSarbargY + myKioskSarbargButtonHeight + 10;
                }
            }
            // The first group is opened automatically, and the return skips the empty-list branch.
            if (myList.Count > 0)
            {
                int myItem = myList[0].Rest_ProductMenuId;
                SarbargButtonManualClick(myItem);
                return;
            }
            // Reached only when the category has no groups. The form then shows the message and
            // closes with _ForceClose.
            if (myList.Count == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز منوی تنظیمات نرم افزار - قسمت منوی کالا ، تنظیمات مربوطه را انجام دهید\nهیچ شناسه ای انتخاب نشده است");
                _ForceClose=true;
                Close();
                return;
            }
        }
        /// <summary>
        /// Runs for any category button. It reads the category id from the clicked button's Name
        /// and rebuilds the group buttons for it.
        /// </summary>
        void CategoryButton_Click(object sender, EventArgs e)
        {
            // Every menu click turns off timer_PlayMedia before doing its work.
            timer_PlayMedia.Enabled = false;
            int CategoryButtonName = Convert.ToInt32(((SimpleButton)sender).Name);
            CategoryButtonManualClick(CategoryButtonName);
        }

        /// <summary>
        /// Rebuilds the product tiles on xtraTabPage_ProductItem for one menu group. It reads the
        /// tile appearance for this machine and sizes panelControl_Bottom. It then frees the old
        /// tiles' images and fonts and creates one KioskForoshItem1_UserControl per product. The
        /// tile's picture, name label and description label all route clicks to KioskItem_Click.
        /// </summary>
        void SarbargButtonManualClick(int MyRest_ProductMenuId)
        {


            //**************** خواندن ظاهر ********************

            string myProductNameAndSalePriceFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskProductNameAndSalePriceFontName");
            // A blank name resets this font to Tahoma Bold 12. A size of zero or less becomes 12.
            // The style text is parsed the same way as for the buttons.
            string myProductNameAndSalePriceFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskProductNameAndSalePriceFontStyle");
            int myProductNameAndSalePriceFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskProductNameAndSalePriceFontSize");
            if (myProductNameAndSalePriceFontName.ToString().Trim() == "")
            {
                myProductNameAndSalePriceFontName = "Tahoma";
                myProductNameAndSalePriceFontStyle = "Bold";
                myProductNameAndSalePriceFontSize = 12;

            }
            if (myProductNameAndSalePriceFontSize <= 0)
                myProductNameAndSalePriceFontSize = 12;
            FontStyle mysMyProductNameAndSalePriceFontStyle = FontStyle.Regular;
            if (myProductNameAndSalePriceFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                mysMyProductNameAndSalePriceFontStyle = FontStyle.Bold;
            }
            if (myProductNameAndSalePriceFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                mysMyProductNameAndSalePriceFontStyle = FontStyle.Regular;
            }
            if (myProductNameAndSalePriceFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                mysMyProductNameAndSalePriceFontStyle = mysMyProductNameAndSalePriceFontStyle | FontStyle.Italic;
            }
            if (myProductNameAndSalePriceFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                mysMyProductNameAndSalePriceFontStyle = mysMyProductNameAndSalePriceFontStyle | FontStyle.Strikeout;
            }
            if (myProductNameAndSalePriceFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                mysMyProductNameAndSalePriceFontStyle = mysMyProductNameAndSalePriceFontStyle | FontStyle.Underline;
            }

            // The fore color for the name-and-price label is read as R, G and B. Each must be
            // 0–255 for Color.FromArgb.
            int myProductNameAndSalePriceForeColorR = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorR");
            int myProductNameAndSalePriceForeColorG = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorG");
            int myProductNameAndSalePriceForeColorB = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorB");

            // The description label has its own font and color settings, with the same blank-name
            // and size fallbacks.
            string myProductDescriptionFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskProductDescriptionFontName");
            string myProductDescriptionFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskProductDescriptionFontStyle");
            int myProductDescriptionFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower().ToLower(), "KioskProductDescriptionFontSize");
            if (myProductDescriptionFontName.ToString().Trim() == "")
            {
                myProductDescriptionFontName = "Tahoma";
                myProductDescriptionFontStyle = "Bold";
                myProductDescriptionFontSize = 12;

            }
            if (myProductDescriptionFontSize <= 0)
                myProductDescriptionFontSize = 12;
            FontStyle mysMyProductDescriptionFontStyle = FontStyle.Regular;
            if (myProductDescriptionFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                mysMyProductDescriptionFontStyle = FontStyle.Bold;
            }
            if (myProductDescriptionFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                mysMyProductDescriptionFontStyle = FontStyle.Regular;
            }
            if (myProductDescriptionFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                mysMyProductDescriptionFontStyle = mysMyProductDescriptionFontStyle | FontStyle.Italic;
            }
            if (myProductDescriptionFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                mysMyProductDescriptionFontStyle = mysMyProductDescriptionFontStyle | FontStyle.Strikeout;
            }
            if (myProductDescriptionFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                mysMyProductDescriptionFontStyle = mysMyProductDescriptionFontStyle | FontStyle.Underline;
            }

            int myProductDescriptionForeColorR = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorR");
            int myProductDescriptionForeColorG = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorG");
            int myProductDescriptionForeColorB = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorB");

            // A zero in any of these size settings is replaced by a default. The defaults are a
            // 200×280 tile, 5 tiles per row, 200 for each label height, and 500 for the invoice
            // panel.
            int myProductItemWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemWitdh");
            if (myProductItemWitdh == 0)
            {
                myProductItemWitdh = 200;
            }
            int myProductItemHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemHeight");
            if (myProductItemHeight == 0)
            {
                myProductItemHeight = 280;
            }

            int myProductItemsTedadSoton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductItemsTedadSoton");
            if (myProductItemsTedadSoton == 0)
            {
                myProductItemsTedadSoton = 5;
            }

            int myKioskProductNameHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductNameHeight");
            if (myKioskProductNameHeight == 0)
            {
                myKioskProductNameHeight = 200;
            }

            int myKioskProductDescriptionHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionHeight");
            if (myKioskProductDescriptionHeight == 0)
            {
                myKioskProductDescriptionHeight = 200;
            }
            int myKioskInvoiceHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KioskInvoiceHeight");
            if (myKioskInvoiceHeight == 0)
            {
                myKioskInvoiceHeight = 500;
            }
            // The bottom panel's height is set from KioskInvoiceHeight on every group change.
            panelControl_Bottom.Height = myKioskInvoiceHeight;
            //************************ پر کردن کنترل های سمت راست فرم 
            for (int i = xtraTabPage_ProductItem.Controls.Count - 1; i >= 0; i--)
            {
                // Only KioskForoshItem1_UserControl tiles have their image and label fonts
                // released. Any other control is only disposed.
                KioskForoshItem1_UserControl myOldItem = xtraTabPage_ProductItem.Controls[i] as KioskForoshItem1_UserControl;
                if (myOldItem != null)
                {
                    // The image is detached from the picture editor before it is disposed, so the
                    // editor no longer holds it.
                    Image myOldImage = myOldItem.pictureEdit_ProductImage.Image;
                    myOldItem.pictureEdit_ProductImage.Image = null;
                    if (myOldImage != null)
                    {
                        myOldImage.Dispose();
                    }
                    // Each tile's labels get their own new Font objects further down, so each one
                    // is disposed here with its tile.
                    myOldItem.labelControl_ProductNameAndSalePrice.Font.Dispose();
                    myOldItem.labelControl_ProductDescription.Font.Dispose();
                }
                xtraTabPage_ProductItem.Controls[i].Dispose();
            }
            // After the loop, the page is left empty for the new tiles.
            xtraTabPage_ProductItem.Controls.Clear();
            xtraTabPage_ProductItem.Select();
            // The product list for the group comes from m_Product_AnbarDA, and tiles are placed in
            // the order it returns.
            List<ProductInKioskItemDTO> myListProductDTO = m_Product_AnbarDA.GetProductsInKioskItemList(MyRest_ProductMenuId);

            // Tiles start at x = 20, y = 0. With defaults, x runs 20, 230, 440, 650, 860. After
            // the fifth tile, x becomes the tab's Left + 20 and y becomes 0 + 280 + 10 = 290.
            int myx = 20;
            int myy = 0;
            for (int mycount = 0; mycount < myListProductDTO.Count; mycount++)
            {
                KioskForoshItem1_UserControl x = new KioskForoshItem1_UserControl();
                x.Size = new System.Drawing.Size(myProductItemWitdh, myProductItemHeight);
                // A product without picture bytes gets no image. Otherwise the bytes are decoded
                // through a MemoryStream, which stays open because Image.FromStream needs its
                // stream for the image's lifetime.
                if (myListProductDTO[mycount].Picture != null)
                {
                    MemoryStream ms = new MemoryStream(myListProductDTO[mycount].Picture);
                    x.pictureEdit_ProductImage.Image = Image.FromStream(ms);
                }
                else
                {
                    x.pictureEdit_ProductImage.Image = null;
                }

                // The picture and both labels carry the product id in Name. KioskItem_Click can
                // then find the product whichever of the three is tapped.
                x.pictureEdit_ProductImage.Name = myListProductDTO[mycount].Product_AnbarId.ToString();
                x.pictureEdit_ProductImage.Click += KioskItem_Click;

                // The label shows the product name, a line break, and then the sale price as
                // formatted by m_CommonDA.FixedMyNumber.
                x.labelControl_ProductNameAndSalePrice.Text = myListProductDTO[mycount].ProductName + "\n" + m_CommonDA.FixedMyNumber(myListProductDTO[mycount].SalePrice.ToString());
                x.labelControl_ProductNameAndSalePrice.Name = myListProductDTO[mycount].Product_AnbarId.ToString();
                // A new Font is made for each label, and these are the fonts the cleanup loop
                // disposes on the next rebuild.
                x.labelControl_ProductNameAndSalePrice.Font = new Font(myProductNameAndSalePriceFontName, myProductNameAndSalePriceFontSize, mysMyProductNameAndSalePriceFontStyle);
                x.labelControl_ProductNameAndSalePrice.ForeColor = Color.FromArgb(myProductNameAndSalePriceForeColorR, myProductNameAndSalePriceForeColorG, myProductNameAndSalePriceForeColorB);
                x.labelControl_ProductNameAndSalePrice.Height = myKioskProductNameHeight;
                x.labelControl_ProductNameAndSalePrice.Click += KioskItem_Click;

                x.labelControl_ProductDescription.Text = myListProductDTO[mycount].Description;
                x.labelControl_ProductDescription.Name = myListProductDTO[mycount].Product_AnbarId.ToString();
                x.labelControl_ProductDescription.Font = new Font(myProductDescriptionFontName, myProductDescriptionFontSize, mysMyProductDescriptionFontStyle);
                x.labelControl_ProductDescription.ForeColor = Color.FromArgb(myProductDescriptionForeColorR, myProductDescriptionForeColorG, myProductDescriptionForeColorB);
                x.labelControl_ProductDescription.Height = myKioskProductDescriptionHeight;
                x.labelControl_ProductDescription.Click += KioskItem_Click;
                // The description label is hidden when the text is empty after trimming, and shown
                // otherwise.
                if (myListProductDTO[mycount].Description.Trim() == "")
                {
                    x.labelControl_ProductDescription.Visible = false;
                }
                else
                {
                    x.labelControl_ProductDescription.Visible = true;
                }



                // The tile is placed at the cursor, and the cursor then moves right by the tile
                // width plus 10.
                x.Location = new Point(myx, myy);
                xtraTabPage_ProductItem.Controls.Add(x);
                myx = myx + x.Size.Width + 10;

                // After each full row of tiles, the layout wraps down by the tile height plus 10.
                int myResidual = 0;
                Math.DivRem(mycount + 1, myProductItemsTedadSoton, out myResidual);
                if (myResidual == 0)
                {
                    myx = xtraTabPage_ProductItem.Left + 20;
                    myy = myy + x.Size.Height + 10;
                }
            }
        }

        /// <summary>
        /// Runs for any group button. It reads the group id from Name and rebuilds the product
        /// tiles for it.
        /// </summary>
        void SarbargButton_Click(object sender, EventArgs e)
        {
            timer_PlayMedia.Enabled = false;
            // The Name was set from Rest_ProductMenuId when the button was built, so it always
            // parses as an int.
            int MyRest_ProductMenuId = Convert.ToInt32(((SimpleButton)sender).Name);
            SarbargButtonManualClick(MyRest_ProductMenuId);
        }

        /// <summary>
        /// Handles a tap on any part of a product tile. It reads the product id from the sender's
        /// Name, checks the product exists and is active, and then adds it to the invoice grid.
        /// </summary>
        void KioskItem_Click(object sender, EventArgs e)
        {
            timer_PlayMedia.Enabled = false;
            int MyProduct_AnbarId = 0;
            // The sender is either the picture or one of the labels. If it is a label, the cast to
            // PictureEdit throws, and the catch reads the id through LabelControl instead.
            try
            {
                MyProduct_AnbarId = Convert.ToInt32(((PictureEdit)sender).Name);
            }
            catch (Exception)
            {
                MyProduct_AnbarId = Convert.ToInt32(((LabelControl)sender).Name);
            }


            // A missing product or an inactive product each show a warning and return before
            // anything is added to the grid.
            Product_AnbarDATA MyProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(MyProduct_AnbarId);
            if (MyProduct_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The order of the calls that follow matters. Adding the row comes first, so that
            // CalcTotalPrice includes it, and selection comes last, after the grid holds the new
            // data.
            if (MyProduct_AnbarDATA.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + MyProduct_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // insert کردن کالا در گرید
            insertProductIntoGridview(MyProduct_AnbarDATA);
            // محاسبه تخفیف و فروش کل 
            CalcTotalPrice();
            // انتخاب ردیف و ستون خاص از گرید
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Moves focus to the invoice grid's new-item row after the grid has been changed.
        /// </summary>
        void SelectActiveRowAndColumn()
        {
            // It works on gridView1 only.
            GridView xgridview = gridView1;
            xgridview.RefreshData();
            xgridview.GridControl.Focus();
            // RefreshData and focusing the grid control come before this. Then focus moves to the
            // new-item row, and that row is selected.
            xgridview.FocusedRowHandle = GridControl.NewItemRowHandle;
            xgridview.SelectRow(xgridview.FocusedRowHandle);
        }
    }
}
