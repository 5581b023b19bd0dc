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

            // welvevik1 is the first company database (the main server's, HomePageForm_Load),
            // opened until SelectDatabase opens the one the user picks.
            myDataBase = "welvevik1";
            ConStr = m_DataBaseDA.ConStr.Replace("Initial Catalog=" + m_DataBaseDA.myCatalog + ";", "Initial Catalog=" + myDataBase + ";");
            // The company databases of the current year on the server: the company choice and the
            // transfer of documents list up to this many; with one, a client's backup form offers
            // no group backup.
            FewWelvevik = m_DataBaseDA.GetmyDBList().Count;

            mySaveLayoutPath = Application.StartupPath + "\\Layout";
            Directory.CreateDirectory(mySaveLayoutPath);
            return true;
        }

        /// <summary>
        /// The company choice (DatabaseSelectForm: a current-year database or one a year-end
        /// closing made): ConStr and myDataBase then name it. A restore the backup form recorded
        /// for it (Alias_Welvevik.DatabasePath) is carried out first, before the program uses it.
        /// False when the choice is cancelled.
        /// </summary>
        public static bool SelectDatabase()
        {
            DatabaseSelectForm m_DatabaseSelectForm = new DatabaseSelectForm(FewWelvevik);
            if (m_DatabaseSelectForm.ShowDialog() != DialogResult.OK)
                return false;
            ConStr = ConStr.Replace("Initial Catalog=" + myDataBase + ";", "Initial Catalog=" + m_DatabaseSelectForm.myDataBase + ";");
            myDataBase = m_DatabaseSelectForm.myDataBase;

            DataBaseDA m_DataBaseDA = new DataBaseDA();
            string BakFile = m_DataBaseDA.GetRestoreDatabase(myDataBase);
            if (BakFile != "")
            {
                // Recorded once: a failed restore is told (GetRestore) and not tried again.
                m_DataBaseDA.setRestoreDatabase(myDataBase, "");
                // GetRestore names the files Welvevik.mdf, ...: each database's go to its own
                // folder beside the program (the restore is offered on the server only).
                string destPath = Path.Combine(Application.StartupPath, myDataBase) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(destPath);
                m_DataBaseDA.GetRestore(myDataBase, BakFile, destPath);
            }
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
