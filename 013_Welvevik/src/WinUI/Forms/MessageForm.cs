using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one scrolling message (a Messages row) from MessagesList, and saves it itself through
    /// MessageDA; the list reloads its grid afterwards. The text is required.
    /// </summary>
    public class MessageForm : Form
    {
        private readonly MessageDA m_MessageDA = new MessageDA();
        private readonly MessageDATA Message_Data;
        private readonly bool NewMode;
        private readonly MemoEdit memoEdit_MessageText = new MemoEdit();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public MessageForm()
            : this(new MessageDATA())
        {
            NewMode = true;
            Text = "معرفی پیام متحرک جدید";
        }

        public MessageForm(MessageDATA messageData)
        {
            Message_Data = messageData;
            Text = "اصلاح پیام متحرک";
            CustomerBankAccountForm.LayOut(this, simpleButton_Taeed, simpleButton_Enseraf, ("متن پیام", memoEdit_MessageText));
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            memoEdit_MessageText.Text = messageData.MessageText ?? "";
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (memoEdit_MessageText.Text.Trim() == "")
            {
                XtraMessageBox.Show(this, "متن پیام را وارد نمایید");
                memoEdit_MessageText.Select();
                return;
            }

            Message_Data.MessageText = memoEdit_MessageText.Text.Trim();
            if (NewMode)
                m_MessageDA.Insert(Message_Data);
            else
                m_MessageDA.Update(Message_Data);
            DialogResult = DialogResult.OK;
        }
    }
}
