using System;
using System.Xml;

namespace Welvevik.WinUI.Forms.Common
{
    /// <summary>
    /// The form-position file helpers for forms that do not derive from the base forms (the report
    /// forms call them by class name): the same FormDesignLayout/FormLayout file the base forms'
    /// ReadFromXML/CreateToXML read and write.
    /// </summary>
    public static class MyBase_FormForInherit
    {
        /// <summary>
        /// Fills the four outputs from the position file; they stay 0 when the file is missing.
        /// Answers whether the file exists.
        /// </summary>
        public static bool ReadFromXML(string FileName, out int FormLeftINT, out int FormTopINT
            , out int FormHeightINT, out int FormWidthINT)
        {
            FormLeftINT = 0;
            FormTopINT = 0;
            FormHeightINT = 0;
            FormWidthINT = 0;

            if (string.IsNullOrEmpty(FileName) || !System.IO.File.Exists(FileName))
                return false;
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(FileName);
                foreach (XmlNode xmlnode in xmldoc.DocumentElement.SelectNodes("/FormDesignLayout/FormLayout"))
                {
                    FormLeftINT = Convert.ToInt32(xmlnode.SelectSingleNode("FormLeft").InnerText);
                    FormTopINT = Convert.ToInt32(xmlnode.SelectSingleNode("FormTop").InnerText);
                    FormHeightINT = Convert.ToInt32(xmlnode.SelectSingleNode("FormHeight").InnerText);
                    FormWidthINT = Convert.ToInt32(xmlnode.SelectSingleNode("FormWidth").InnerText);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            return true;
        }

        /// <summary>Writes the layout that ReadFromXML reads back.</summary>
        public static void CreateToXML(string FileName, int X_FormLeft, int YFormTop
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
}
