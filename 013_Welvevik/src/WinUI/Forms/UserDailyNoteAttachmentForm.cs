using System.Collections.Generic;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary> the attachments of a daily note, on the note's own list (UserDailyNoteForm saves them) </summary>
    public class UserDailyNoteAttachmentForm : AttachmentListForm<UserDailyNoteAttachmentDATA>
    {
        public UserDailyNoteAttachmentForm(IList<UserDailyNoteAttachmentDATA> attachmentList) : base(attachmentList)
        {
        }
    }
}
