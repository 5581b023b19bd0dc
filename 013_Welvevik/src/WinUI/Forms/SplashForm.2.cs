using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The window shown while the program starts: it reads InitPrg.txt through DataBaseDA, which
    /// also checks that the server answers, and fills the start's shared settings.
    /// </summary>
    public partial class SplashForm : DevExpress.XtraSplashScreen.SplashScreen
    {
        private LabelControl labelControl_Wait;

        public SplashForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the server answered and ConStr points at the company database. On false
        /// DataBaseDA has told the user and asked the application to exit.
        /// </summary>
        public bool PrepareStart()
        {
            // InitPrg.txt beside the program names the server (a client/server install); without
            // it the server is this computer, and DataBaseDA writes the file with its defaults.
            _Network = File.Exists(Application.StartupPath + "\\InitPrg.txt");

            DataBaseDA m_DataBaseDA = new DataBaseDA();
            if (!m_DataBaseDA.InitTrue)
                return false;

            // welvevik1 is the first company database (the main server's, HomePageForm_Load).
            myDataBase = "welvevik1";
            ConStr = m_DataBaseDA.ConStr.Replace("Initial Catalog=" + m_DataBaseDA.myCatalog + ";", "Initial Catalog=" + myDataBase + ";");

            mySaveLayoutPath = Application.StartupPath + "\\Layout";
            Directory.CreateDirectory(mySaveLayoutPath);
            return true;
        }

        private void InitializeComponent()
        {
            labelControl_Wait = new LabelControl();
            SuspendLayout();
            labelControl_Wait.Font = new Font("Tahoma", 10F);
            labelControl_Wait.Location = new Point(40, 40);
            labelControl_Wait.Name = "labelControl_Wait";
            labelControl_Wait.Text = "لطفا صبر کنید ...";
            ClientSize = new Size(360, 110);
            Controls.Add(labelControl_Wait);
            Name = "SplashForm";
            RightToLeft = RightToLeft.Yes;
            ResumeLayout(false);
        }
    }
}
