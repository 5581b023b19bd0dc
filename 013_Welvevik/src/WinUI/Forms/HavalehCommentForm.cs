using System;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds a new ready-made transfer-slip description or edits the one passed in, which is changed
    /// in place; HavalehCommentsList stores it when the dialog answers OK.
    /// </summary>
    public class HavalehCommentForm : MySimpleBaseFixedForm
    {
        public HavalehCommentDATA myHavalehComment_Data;

        private bool _Error;
        private DevExpress.XtraEditors.TextEdit textEdit_HavalehComment;
        private DevExpress.XtraEditors.LabelControl labelControl_HavalehComment;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public HavalehCommentForm() : this(new HavalehCommentDATA())
        {
            Text = "معرفی توضیح حواله";
        }

        public HavalehCommentForm(HavalehCommentDATA myData)
        {
            myHavalehComment_Data = myData;
            textEdit_HavalehComment = new DevExpress.XtraEditors.TextEdit();
            labelControl_HavalehComment = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_HavalehComment.Location = new Point(14, 34);
            textEdit_HavalehComment.Name = "textEdit_HavalehComment";
            textEdit_HavalehComment.Size = new Size(250, 20);
            textEdit_HavalehComment.EditValue = myData.HavalehComment;
            labelControl_HavalehComment.Location = new Point(274, 37);
            labelControl_HavalehComment.Name = "labelControl_HavalehComment";
            labelControl_HavalehComment.Text = "توضیح :";
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_HavalehComment);
            Controls.Add(labelControl_HavalehComment);
            ClientSize = new Size(360, 140);
            Name = "HavalehCommentForm";
            Text = "اصلاح توضیح حواله";
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
            textEdit_HavalehComment.Select();
        }

        /// <summary>The description must not be empty.</summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_HavalehComment, "");
            string text = SafeFarsiStr(Convert.ToString(textEdit_HavalehComment.EditValue)).Trim();
            if (text == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_HavalehComment, "لطفا توضیح را وارد نمایید");
                return;
            }
            myHavalehComment_Data.HavalehComment = text;
        }
    }
}
