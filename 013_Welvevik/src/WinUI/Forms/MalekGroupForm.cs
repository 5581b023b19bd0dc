using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Names a group of owners (a residential complex's owner groups) for MalekGroupList, which saves
    /// what OK hands back in MalekGroup_Data. A saved group's owners are picked with MalekinDefineForm:
    /// the data layer adds a group by its name and stores the owners when the group is updated. A name
    /// is required.
    /// </summary>
    public class MalekGroupForm : Form
    {
        public MalekGroupDATA MalekGroup_Data;
        private readonly TextEdit textEdit_MalekGroupName = new TextEdit();
        private readonly MemoEdit memoEdit_Description = new MemoEdit();
        private readonly SimpleButton simpleButton_Malekin = new SimpleButton();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public MalekGroupForm() : this(new MalekGroupDATA { TheMalekGroupItems = new List<MalekGroupItemsDATA>() })
        {
            Text = "معرفی گروه مالکین";
            simpleButton_Malekin.Enabled = false;
        }

        public MalekGroupForm(MalekGroupDATA malekGroupData)
        {
            MalekGroup_Data = malekGroupData;
            Text = "اصلاح گروه مالکین";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(380, 220);

            var label_Name = new LabelControl { Text = "نام گروه" };
            label_Name.SetBounds(280, 13, 90, 20);
            textEdit_MalekGroupName.SetBounds(10, 10, 260, 22);
            textEdit_MalekGroupName.EditValue = malekGroupData.MalekGroupName;
            var label_Description = new LabelControl { Text = "توضیحات" };
            label_Description.SetBounds(280, 43, 90, 20);
            memoEdit_Description.SetBounds(10, 40, 260, 90);
            memoEdit_Description.EditValue = malekGroupData.Description;
            simpleButton_Malekin.Text = "مالکین گروه";
            simpleButton_Malekin.SetBounds(10, 140, 260, 28);
            simpleButton_Malekin.Click += simpleButton_Malekin_Click;
            simpleButton_Taeed.Text = "تایید";
            simpleButton_Taeed.SetBounds(275, 180, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(10, 180, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { label_Name, textEdit_MalekGroupName, label_Description, memoEdit_Description, simpleButton_Malekin, simpleButton_Taeed, simpleButton_Enseraf });
            CancelButton = simpleButton_Enseraf;
        }

        private void simpleButton_Malekin_Click(object sender, EventArgs e)
        {
            var form = new MalekinDefineForm(MalekGroup_Data);
            if (form.ShowDialog(this) == DialogResult.OK && form._theMalekGroupItems != null)
                MalekGroup_Data.TheMalekGroupItems = form._theMalekGroupItems;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_MalekGroupName.EditValue).Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا نام گروه را وارد نمایید");
                textEdit_MalekGroupName.Select();
                return;
            }
            MalekGroup_Data.MalekGroupName = Convert.ToString(textEdit_MalekGroupName.EditValue).Trim();
            MalekGroup_Data.Description = Convert.ToString(memoEdit_Description.EditValue).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
