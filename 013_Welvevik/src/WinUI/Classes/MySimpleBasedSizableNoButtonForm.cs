using System;
using System.Xml;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The plainest base of the screens: a sizable Persian (right-to-left) form that keeps its
    /// position and size per user in an xml file (mListLayout) through ReadFromXML/CreateToXML.
    /// </summary>
    public class MySimpleBasedSizableNoButtonForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The layout file, named after the form and the user as the screens name theirs; a derived form may name its own.</summary>
        protected string mListLayout;

        public MySimpleBasedSizableNoButtonForm()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.KeyPreview = true;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "MySimpleBasedSizableNoButtonForm";
            this.ResumeLayout(false);
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + GetType().Name + "Layout" + HomePageForm.CurrentUser_Data?.UserId + ".xml";
        }

        /// <summary>Writes Arabic Yeh and Kaf as the Persian letters (the same rule as CommonDA.SafeFarsiStr).</summary>
        protected string SafeFarsiStr(string str)
        {
            if (str == null)
                return str;
            return str.Replace('\u064A', '\u06CC').Replace('\u0643', '\u06A9');
        }

        /// <summary>
        /// Fills the four outputs from the position file; they stay 0 when the file is missing
        /// (the callers treat a 0 width or height as "no saved layout"). Answers whether the file exists.
        /// </summary>
        protected virtual bool ReadFromXML(string FileName, out int FormLeftINT, out int FormTopINT
            , out int FormHeightINT, out int FormWidthINT)
        {
            FormLeftINT = 0;
            FormTopINT = 0;
            FormHeightINT = 0;
            FormWidthINT = 0;

            if (!string.IsNullOrEmpty(FileName) && System.IO.File.Exists(FileName))
            {
                XmlDocument xmldoc = new XmlDocument();
                try
                {
                    xmldoc.Load(FileName);
                    XmlNodeList Rows = xmldoc.DocumentElement.SelectNodes("/FormDesignLayout/FormLayout");
                    string FormLeftSTR = "";
                    string FormTopSTR = "";
                    string FormHeightSTR = "";
                    string FormWidthSTR = "";
                    foreach (XmlNode xmlnode in Rows)
                    {
                        FormLeftSTR = xmlnode.SelectSingleNode("FormLeft").InnerText;
                        FormTopSTR = xmlnode.SelectSingleNode("FormTop").InnerText;
                        FormHeightSTR = xmlnode.SelectSingleNode("FormHeight").InnerText;
                        FormWidthSTR = xmlnode.SelectSingleNode("FormWidth").InnerText;
                    }
                    FormLeftINT = Convert.ToInt32(FormLeftSTR);
                    FormTopINT = Convert.ToInt32(FormTopSTR);
                    FormHeightINT = Convert.ToInt32(FormHeightSTR);
                    FormWidthINT = Convert.ToInt32(FormWidthSTR);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>Writes the layout that ReadFromXML reads back (FormDesignLayout/FormLayout).</summary>
        protected virtual void CreateToXML(string FileName, int X_FormLeft, int YFormTop
            , int HeightFormHeight, int WidthFormWidth)
        {
            try
            {
                XmlTextWriter writer = new XmlTextWriter(FileName, System.Text.Encoding.UTF8);
                writer.WriteStartDocument(true);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartElement("FormDesignLayout");
                writer.WriteStartElement("FormLayout");
                writer.WriteElementString("FormLeft", X_FormLeft.ToString());
                writer.WriteElementString("FormTop", YFormTop.ToString());
                writer.WriteElementString("FormHeight", HeightFormHeight.ToString());
                writer.WriteElementString("FormWidth", WidthFormWidth.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>The same form with a fixed border (dialogs without the confirm/cancel buttons).</summary>
    public class MySimpleBasedFixedNoButtonForm : MySimpleBasedSizableNoButtonForm
    {
        public MySimpleBasedFixedNoButtonForm()
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MySimpleBasedFixedNoButtonForm";
        }
    }
}
