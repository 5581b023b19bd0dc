/*
 * Event arguments carrying a single CommandID, fixed at construction and exposed read-only to
 * event handlers.
 */
using System;
using System.ComponentModel.Design;

namespace DevExpress.XtraReports.UserDesigner {
    class CommandIDEventArgs : EventArgs {
        CommandID cmdID;
        public CommandID CommandID { get { return cmdID; } }
        public CommandIDEventArgs(CommandID cmdID) {
            this.cmdID = cmdID;
        }
    }
}
