/*
 * Adapts the base formatting drag handler to formatting rules: the dragged rule is read from the
 * drag data and applied through the assign-rule command.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraReports.Design.Commands;
using DevExpress.XtraReports.UI;
namespace DevExpress.XtraReports.Design {
    public class FormattingRuleDragHandler : FormattingDragHandler {
        public FormattingRuleDragHandler(IDesignerHost host)
            : base(host) {}
        /// <summary>
        /// Only controls that the assignment helper accepts can receive a dropped rule.
        /// </summary>
        protected override bool CanAssignFormatting(XRControl control) {
            return FormattingComponentAssignmentHelper.CanAssignRule(control);
        }
        protected override CommandID FormattingCommand {
            get { return FormattingComponentCommands.AssignRuleToXRControl; }
        }
        protected override object GetData(IDataObject data) {
            return data.GetData(typeof(FormattingRule));
        }
    }
}
