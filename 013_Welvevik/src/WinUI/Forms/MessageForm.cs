using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one scrolling message (a Messages row) from MessagesList, and saves it itself through
    /// MessageDA; the list reloads its grid afterwards. The text is required.
    /// </summary>
    public class MessageForm : MySmallEditForm
    {
        private readonly MessageDA m_MessageDA = new MessageDA();
        private readonly MessageDATA Message_Data;
        private readonly MemoEdit memoEdit_MessageText = new MemoEdit();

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
            LayOut(("متن پیام", memoEdit_MessageText));
            memoEdit_MessageText.Text = messageData.MessageText ?? "";
        }

        protected override bool Save()
        {
            if (memoEdit_MessageText.Text.Trim() == "")
                return Refuse("متن پیام را وارد نمایید");

            Message_Data.MessageText = memoEdit_MessageText.Text.Trim();
            if (NewMode)
                m_MessageDA.Insert(Message_Data);
            else
                m_MessageDA.Update(Message_Data);
            return true;
        }
    }
}
