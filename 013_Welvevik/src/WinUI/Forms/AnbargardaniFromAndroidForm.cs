using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Lists the stock counts sent by the mobile devices (AnbargardaniFromAndroid) so that one or more
    /// can be chosen; on confirm the chosen ids and their items, summed per product, are handed to
    /// AnbarGardaniForm, which marks them registered once it saves the count.
    /// </summary>
    public class AnbargardaniFromAndroidForm : XtraForm
    {
        /// <summary> the chosen counts; null until confirmed </summary>
        public List<int> AnbargardaniFromAndroidIdList;
        /// <summary> the items of the chosen counts, one row per product with the counts summed </summary>
        public List<AnbargardaniItemFromAndroidDATA> my_AnbargardaniItemListFromAndroidData = new List<AnbargardaniItemFromAndroidDATA>();

        private readonly AnbargardaniItemFromAndroidDA m_AnbargardaniItemFromAndroidDA = new AnbargardaniItemFromAndroidDA();
        private readonly CheckedListBox checkedListBox_Anbargardani = new CheckedListBox();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();
        private readonly List<int> m_Ids = new List<int>();

        /// <param name="onlyNotRegistered">true: only the counts not yet registered in a stock count</param>
        public AnbargardaniFromAndroidForm(bool onlyNotRegistered)
        {
            Text = "انبارگردانی از طریق دستگاه موبایل";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(460, 320);

            checkedListBox_Anbargardani.SetBounds(10, 10, 440, 260);
            checkedListBox_Anbargardani.CheckOnClick = true;
            simpleButton_Taeed.Text = "تایید";
            simpleButton_Taeed.SetBounds(355, 280, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(255, 280, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;
            Controls.Add(checkedListBox_Anbargardani);
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;

            DataSet ds = new AnbargardaniFromAndroidDA().FindDataSetDTO(onlyNotRegistered ? " WHERE (ISNULL(dbo.AnbargardaniFromAndroid.SabtShodeh, 0) = 0) " : "");
            if (ds.Tables.Contains("AnbargardaniFromAndroidDT"))
                foreach (DataRow row in ds.Tables["AnbargardaniFromAndroidDT"].Rows)
                {
                    m_Ids.Add(Convert.ToInt32(row["AnbargardaniFromAndroidId"]));
                    checkedListBox_Anbargardani.Items.Add(row["AnbargardaniNumber"] + " - " + row["UserName"] + " - " + row["FewRadif"] + " ردیف - " + row["SabtShodeh"]);
                }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (checkedListBox_Anbargardani.CheckedIndices.Count == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ انبارگردانی انتخاب نشده است");
                return;
            }
            AnbargardaniFromAndroidIdList = new List<int>();
            foreach (int index in checkedListBox_Anbargardani.CheckedIndices)
                AnbargardaniFromAndroidIdList.Add(m_Ids[index]);
            my_AnbargardaniItemListFromAndroidData = m_AnbargardaniItemFromAndroidDA.GetByListId(AnbargardaniFromAndroidIdList);
            DialogResult = DialogResult.OK;
        }
    }
}
