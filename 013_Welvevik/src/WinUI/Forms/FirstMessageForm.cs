using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The notice the main window shows when it opens the first-period database, whose menus it has just
    /// reduced to the opening entries.
    /// </summary>
    public class FirstMessageForm : MySimpleBaseFixedForm
    {
        private LabelControl labelControl_Message;

        public FirstMessageForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            labelControl_Message = new LabelControl();
            SuspendLayout();
            labelControl_Message.Location = new System.Drawing.Point(20, 20);
            labelControl_Message.Name = "labelControl_Message";
            labelControl_Message.Size = new System.Drawing.Size(360, 40);
            labelControl_Message.Text = "این پایگاه داده مربوط به اطلاعات اول دوره می باشد";
            simpleButton_Enseraf.Visible = false;
            AcceptButton = simpleButton_Taeed;
            ClientSize = new System.Drawing.Size(400, 130);
            Controls.Add(labelControl_Message);
            Name = "FirstMessageForm";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اول دوره";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
