using System.Collections.Generic;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary> the attachments of a reply to a referral, on the reply's own list (EdariReportErjaPasokhForm saves them) </summary>
    public class EdariReportErjaPasokhAttachmentForm : AttachmentListForm<EdariReportErjaPasokhAttachmentDATA>
    {
        public EdariReportErjaPasokhAttachmentForm(IList<EdariReportErjaPasokhAttachmentDATA> attachmentList) : base(attachmentList)
        {
        }
    }
}
