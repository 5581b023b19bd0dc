using System.Collections.Generic;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary> the attachments of an administrative report, on the report's own list (EdariReportForm saves them) </summary>
    public class EdariReportAttachmentForm : AttachmentListForm<EdariReportAttachmentDATA>
    {
        public EdariReportAttachmentForm(IList<EdariReportAttachmentDATA> attachmentList) : base(attachmentList)
        {
        }
    }
}
