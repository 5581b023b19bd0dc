/*
 * A WinForms dialog for backing up and restoring the application database. On construction it
 * decides whether this machine counts as the database server, and that choice controls which
 * buttons appear and how a backup file name is chosen. A backup runs on a worker task while a
 * timer polls the database layer for percent complete and shows it on the progress bar; the form
 * closes once the backup finishes. The Dropbox path writes a backup into the default folder, zips
 * it beside the original and copies the zip into the configured Dropbox folder. A restore hands
 * the chosen file to the database layer and then exits the application.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.IO.Compression;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Every operation either closes the form or exits the application when it ends, so controls
    /// disabled during a run are never re-enabled.
    /// </summary>
    public class BackupRestoreForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Set to true just before Application.Exit after a restore is handed to the database
        /// layer.
        /// </summary>
        public static bool _ExitYes = false;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private DataBaseDA m_DataBaseDA;
        private MyPcDefaultDA m_MyPcDefaultDA;


        public static bool _Noniazpro = false;

        /// <summary>
        /// When true, a backup asks for a file name through the save dialog; when false, a name is
        /// built from the host. The value is also passed to GroupBackupForm.
        /// </summary>
        private bool _ThisIsServer;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_Information;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GetBackup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Restore;
        private DevExpress.XtraEditors.LabelControl labelControl_Wait;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_ServerClient;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GroupBackuping;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_Dropbox;
        private DevExpress.XtraBars.PopupMenu popupMenu_Dropbox;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SaveBackupToDropbox;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit textEdit_BackupFileName;
        private DevExpress.XtraEditors.LabelControl labelControl_BackupFileName;

        /// <summary>
        /// Read from settings in the constructor. It is the starting folder for both file dialogs
        /// and the working folder for Dropbox zips.
        /// </summary>
        private string MyDefaultSave = "";
        /// <summary>
        /// Must be non-empty and an existing folder before a Dropbox backup starts.
        /// UploadFile_async appends a trailing backslash to this field.
        /// </summary>
        private string DropboxPath = "";

        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// The server check runs before anything else reads _ThisIsServer, so the flag is final
        /// once the constructor returns.
        /// </summary>
        public BackupRestoreForm()
        {            
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_DataBaseDA = new DataBaseDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();

            // Both settings are read once here, and later changes to them are not seen by an open
            // form.
            this.MyDefaultSave = this.m_SoftwareSettingDA.GetStringByName("MyDefaultSave");
            this.DropboxPath = this.m_SoftwareSettingDA.GetStringByName("DropboxPath");

            this.progressBarControl1.Visible = false;
            this.labelControl_Wait.Visible = false;
            this.labelControl_Wait.Update();

            this.labelControl_BackupFileName.Visible = false;
            this.textEdit_BackupFileName.Visible = false;


            // The host name and its resolved addresses are compared with the configured server
            // name below.
            String strHostName = System.Net.Dns.GetHostName();
            IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(strHostName);
            IPAddress[] addr = ipEntry.AddressList;
            String[] myalias = ipEntry.Aliases;

            bool ThisIsServer = false;
            // In network mode the machine is the server if the configured name matches any local
            // IP address, the host name (case-insensitive, trimmed) or the literal 127.0.0.1.
            // Outside network mode it is always the server.
            if (SplashForm._Network)
            {
                for (int i = 0; i < addr.Length; i++)
                {
                    if (m_DataBaseDA.myServerName.Trim().ToLower() == addr[i].ToString().ToLower())
                    {
                        ThisIsServer = true;
                        break;
                    }
                }
                if (ThisIsServer == false)
                {
                    if ((m_DataBaseDA.myServerName.Trim().ToLower() == strHostName.Trim().ToLower()) || (m_DataBaseDA.myServerName.Trim() == "127.0.0.1"))
                        ThisIsServer = true;
                }
            }
            else
            {
                ThisIsServer = true;
            }
            // The field keeps the detected result. For a client it is replaced further down by the
            // per-machine permission.
            this._ThisIsServer = ThisIsServer;

            // Read on every machine, keyed by the lower-cased host name, but only used on the
            // client branch.
            bool ClientCanGetBackup = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "WelvevikGetBackupInClient");
            String ServerOrClient = "SERVER";
            if (ThisIsServer == false)
            {
                //این شعبه - کاربر است
                ServerOrClient = "CLIENT";
                simpleButton_Restore.Visible = false;
                this.dropDownButton_Dropbox.Visible = false;
                // With FewWelvevik equal to 1, a client also loses the group backup button.
                if (SplashForm.FewWelvevik == 1)
                    this.simpleButton_GroupBackuping.Visible = false;
                // For a client, the per-machine setting read above decides whether backups may be
                // taken with the save dialog.
                ThisIsServer = ClientCanGetBackup;
                this._ThisIsServer = ThisIsServer;
            }
            this.labelControl_ServerClient.Text = ServerOrClient;
        }
        private void BackupRestoreForm_Load(object sender, EventArgs e)
        {            
            this.progressBarControl1.Text = "0";
            this.Text = "";
            this.labelControl_Information.Text = "توجه : در این فرم میتوانید با تهیه کپی پشتــیبان ، از اطلاعات\n";
            this.labelControl_Information.Text += "خود در برابر حوادث مراقبت کنید .\n";
            this.labelControl_Information.Text += "در ضمن ، در صورت وقوع هر اتفاقی میتوانید با برگرداندن آخرین\n";
            this.labelControl_Information.Text += "نسخه کپی ، اطلاعات خود را احیا نمایید .";

            // IndexOf greater than 0 means an underscore at position 0 does not hide the restore
            // button; only one later in the name does.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.simpleButton_Restore.Visible = false;
                this.simpleButton_Restore.Enabled = false;
            }

            // A failure to create the default folder is only shown and does not stop the form from
            // loading.
            if (!System.IO.Directory.Exists(this.MyDefaultSave))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(this.MyDefaultSave);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
            
            // Ordinal match that must start after the first character, so a _Kit value beginning
            // with TopMost does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
            

        }
        /// <summary>
        /// Builds the name as database name + "Plus_" + eight date digits + "_" + hhmmss + "_" +
        /// serial. For example, 7:05:09 gives "070509".
        /// </summary>
        private void simpleButton_GetBackup_Click(object sender, EventArgs e)
        {
            try
            {
                string MyBackup = SplashForm.myDataBase + "Plus_";

                DateTime now = DateTime.Now;
                string L_Date = m_CommonDA.MiladiToShamsi(now);
                string L_Hour = now.Hour.ToString();
                // Zero-pads single-digit parts, so hour 7 becomes "07" and hour 14 stays "14".
                if (L_Hour.Length == 1)
                    L_Hour = "0" + L_Hour;
                string L_Minute = now.Minute.ToString();
                if (L_Minute.Length == 1)
                    L_Minute = "0" + L_Minute;
                string L_Second = now.Second.ToString();
                if (L_Second.Length == 1)
                    L_Second = "0" + L_Second;
                // Takes characters 0–3, 5–6 and 8–9, dropping positions 4 and 7. A ten-character
                // date with separators at those positions becomes eight digits.
                string L_X = L_Date.Substring(0, 4) + L_Date.Substring(5, 2) + L_Date.Substring(8, 2);
                //ymd
                MyBackup = MyBackup + L_X + "_" + L_Hour + L_Minute + L_Second + "_" + HomePageForm.mySerial;
                
                string MyBackupName = "";
                // Cancelling the save dialog returns before any control is disabled, so the form
                // stays usable.
                if (this._ThisIsServer == true)
                {
                    try
                    {
                        this.xtraSaveFileDialog1.InitialDirectory = this.MyDefaultSave;
                        this.xtraSaveFileDialog1.Filter = "Backup Files(*.BAK)|*.BAK";
                        this.xtraSaveFileDialog1.FileName = MyBackup;
                        if (this.xtraSaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            MyBackupName = this.xtraSaveFileDialog1.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    // MyBackupName is still empty here, so the result is a backslash followed by
                    // the suffixed name and ".Bak".
                    MyBackup = MyBackup + "_ClientBackupFrom_" + System.Net.Dns.GetHostName();
                    MyBackupName = MyBackupName + @"\" + MyBackup + ".Bak";
                }

                this.labelControl_BackupFileName.Visible = true;
                this.textEdit_BackupFileName.Visible = true;
                this.textEdit_BackupFileName.EditValue = MyBackupName;

                // Every action button is disabled so that a second backup or a restore cannot
                // start while this one runs.
                this.simpleButton_Restore.Enabled = false;
                this.simpleButton_Restore.Update();
                this.simpleButton_GetBackup.Enabled = false;
                this.simpleButton_GetBackup.Update();
                this.simpleButton_GroupBackuping.Enabled = false;
                this.simpleButton_GroupBackuping.Update();
                this.dropDownButton_Dropbox.Enabled = false;
                this.dropDownButton_Dropbox.Update();
                //----
                this.simpleButton_Enseraf.Enabled = false;
                this.simpleButton_Enseraf.Update();

                this.labelControl_Wait.Visible = true;
                this.labelControl_Wait.Update();
                this.progressBarControl1.Visible = true;
                this.progressBarControl1.Update();

                // The timer is started before the backup so that the progress bar updates while
                // the task is running.
                this.timer1.Enabled = true;

                // GetBackup is async void, so it returns at its first await. Exceptions raised
                // after that point do not reach this catch.
                this.GetBackup(MyBackupName, SplashForm.myDataBase);

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                this.Close();
            }
        }
        /// <summary>
        /// Runs GetBackupNEW on a thread-pool task. The continuation resumes on the UI thread,
        /// which is why it may touch controls. The form closes on success and on failure alike.
        /// </summary>
        public async void GetBackup(string myBackupName, string myDatabase)
        {
            bool vv = await Task.Run(() =>
            {
                return m_DataBaseDA.GetBackupNEW(myBackupName, myDatabase);
            });
            // The timer stops here, so its last polled value may be below 100. Success sets the
            // bar to 100 explicitly.
            this.timer1.Enabled = false;
            this.labelControl_Wait.Visible = false;
            this.labelControl_Wait.Update();

            if (vv == true)
            {
                this.progressBarControl1.Text = "100";
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "با موفقیت پشتیبان گرفته شد");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "پشتیبان گیری با شکست مواجهه شد ");


            this.Close();
        }
        /// <summary>
        /// Polls the database layer for percent complete. A result of -1 is shown as 100.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int mm = m_DataBaseDA.Getpercent_complete();
            if (mm == -1)
            {
                this.progressBarControl1.Text = "100";
                return;
            }
            this.progressBarControl1.Text = Convert.ToString(mm);
        }
        private void simpleButton_Restore_Click(object sender, EventArgs e)
        {
            GetRestore();
        }
        /// <summary>
        /// Asks for Yes before opening the file dialog. The dialog requires an existing single file
        /// and restores the current directory afterwards.
        /// </summary>
        private void GetRestore()
        {
            string s1, s2, s3, s4, s5;
            DialogResult dr;

            s3 = "لطفا قبل از هرگونه بازگردانی اطلاعات ، یک کپی پشتیبان از اطلاعات برنامه  \n";
            s4 = "خود تهیه فرمائید .\n";
            s5 = "آیا از ادامه عملیات اطمینان دارید ؟";
            s1 = s3 + s4 + s5;
            s2 = " ";

            dr = DevExpress.XtraEditors.XtraMessageBox.Show(s1, s2, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dr != DialogResult.Yes) return;

            this.xtraOpenFileDialog1.InitialDirectory = this.MyDefaultSave;

            this.xtraOpenFileDialog1.Filter = "Backup Files(*.BAK)|*.BAK";
            this.xtraOpenFileDialog1.FileName = "";
            this.xtraOpenFileDialog1.CheckFileExists = true;
            this.xtraOpenFileDialog1.ValidateNames = true;
            this.xtraOpenFileDialog1.RestoreDirectory = true;
            this.xtraOpenFileDialog1.Multiselect = false;

            if (this.xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // A path longer than 200 characters is refused and the form closes without calling
                // the database layer.
                if (this.xtraOpenFileDialog1.FileName.Length > 200)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام مسیر فایل پشتیبان از حد مجا بیشتر است ");
                    this.Close();
                    return;
                }
                m_DataBaseDA.setRestoreDatabase(SplashForm.myDataBase, this.xtraOpenFileDialog1.FileName);
                // The application exits only if the message box returns OK.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "بعد از خروج از برنامه ، می توانید دوباره آنرا اجرا کنید ") == DialogResult.OK)
                {
                    BackupRestoreForm._ExitYes = true;
                    Application.Exit();
                }
            }

        }
        /// <summary>
        /// Opens the group backup dialog modally. The using block disposes it after it closes.
        /// </summary>
        private void GetGroupBackup()
        {
            try
            {
                using (GroupBackupForm f = new GroupBackupForm(this._ThisIsServer))
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void simpleButton_GroupBackuping_Click(object sender, EventArgs e)
        {
            GetGroupBackup();
        }

        /// <summary>
        /// Same worker-task pattern as GetBackup. On success the finished .Bak is passed on for
        /// zipping and copying; on failure only a message is shown.
        /// </summary>
        public async void SaveBackupForDropBox(string myBackupName, string myDatabase, string AutoBackName)
        {
            bool vv = await Task.Run(() =>
            {
                return m_DataBaseDA.GetBackupNEW(myBackupName, myDatabase);
            });
            this.timer1.Enabled = false;
            if (vv == true)
            {
                this.progressBarControl1.Text = "100";
                byte[] content = System.IO.File.ReadAllBytes(myBackupName);
                this.UploadFile_async(content, AutoBackName);
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "پشتیبان گیری با شکست مواجهه شد ");
        }
        /// <summary>
        /// Runs synchronously on the UI thread. It zips the .Bak found in MyDefaultSave and copies
        /// the zip into DropboxPath. The form is closed whether the steps succeed or throw.
        /// </summary>
        private void UploadFile_async(byte[] content,string AutoBackName)
        {
            try
            {
                string MyBackupPath = this.MyDefaultSave;
                if (!this.DropboxPath.EndsWith("\\")) 
                    this.DropboxPath += "\\";
                this.labelControl_Wait.Text = "در حال پشتیبان گیری در Dropbox ، لطفا منتظر بمانید ...";
                this.labelControl_Wait.Update();
                // Rebuilds the same path that SaveBackupForDropBox used for the backup, from
                // MyDefaultSave and the bare file name.
                string dBackupFileName = MyBackupPath + "\\" + AutoBackName;
                // A case-sensitive replace. "..._host.Bak" becomes "..._host.Zip", which matches
                // the ".Bak" suffix built by the Dropbox click handler.
                string zBackupFileName = AutoBackName.Replace(".Bak", ".Zip");
                string ZipBackupFileName = MyBackupPath + "\\" + zBackupFileName;
                // ZipFile.Open in Create mode throws if the file already exists, so any old zip is
                // deleted first.
                if (System.IO.File.Exists(ZipBackupFileName))
                    System.IO.File.Delete(ZipBackupFileName);
                using (ZipArchive zip = ZipFile.Open(ZipBackupFileName, ZipArchiveMode.Create))
                {
                    // The archive holds one entry named after the .Bak file, without its folder.
                    zip.CreateEntryFromFile(dBackupFileName, System.IO.Path.GetFileName(AutoBackName));
                }
                //------
                this.labelControl_BackupFileName.Visible = true;
                this.textEdit_BackupFileName.Visible = true;
                this.textEdit_BackupFileName.EditValue = this.DropboxPath + zBackupFileName;
                // File.Copy without overwrite throws if the Dropbox folder already has a file of
                // that name, and the catch then reports failure.
                System.IO.File.Copy(ZipBackupFileName, this.DropboxPath + zBackupFileName);
                //------
                this.labelControl_Wait.Text = "";
                this.labelControl_Wait.Update();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات پشتیبان گیری با موفقیت انجام شد");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات پشتیبان گیری با شکست مواجهه شد " + "\n\n" + ex.Message);
            }
            this.Close();
        }
        /// <summary>
        /// Extracts each entry into destination under its full entry name. ExtractToFile without
        /// overwrite throws if a target file exists.
        /// </summary>
        private void UnZip(string pathOfZipFile, string destination)
        {
            using (ZipArchive archive = ZipFile.OpenRead(pathOfZipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                    entry.ExtractToFile(System.IO.Path.Combine(destination, entry.FullName));
            }
        }
        /// <summary>
        /// Creates a new archive holding one entry named after the source file. It throws if
        /// ZipFileName already exists.
        /// </summary>
        private void Zip(string pathOfFile, string ZipFileName)
        {
            using (ZipArchive zip = ZipFile.Open(ZipFileName, ZipArchiveMode.Create))
            {
                string MyEntry = System.IO.Path.GetFileName(pathOfFile);
                zip.CreateEntryFromFile(pathOfFile, MyEntry);
            }
        }

        /// <summary>
        /// Checks that the Dropbox setting is non-empty and that the folder exists, then asks the
        /// user to confirm an internet connection before building the name and starting the backup.
        /// </summary>
        private void barButtonItem_SaveBackupToDropbox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.DropboxPath == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nجهت استفاده از پشتیبان گیری در dropbox ، ابتدا نرم افزار DropboxInstaller.exe را نصب نمایید و مسیر پوشه آنرا در قسمت تنظیمات نرم افزار ، تنظیمات عمومی در کادر مربوطه وارد نمایید " + "\n\n" + "جهت راهنمایی می توانید با کارشناسان شرکت آلفا سیستم و یا نماینده های معتبر شرکت تماس بگیرید");
                return;
            }
            if (!System.IO.Directory.Exists(this.DropboxPath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nمسیر ذخیره اطلاعات در dropbox یافت نشد");
                return;
            }
            DialogResult dlg = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nآیا به اینترنت متصل هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dlg == DialogResult.Yes)
            {
                try
                {
                    string MyBackupPath = this.MyDefaultSave;                    
                    string MyBackup = SplashForm.myDataBase + "Plus_";

                    DateTime now = DateTime.Now;
                    string L_Date = m_CommonDA.MiladiToShamsi(now);
                    string L_Hour = now.Hour.ToString();
                    if (L_Hour.Length == 1)
                        L_Hour = "0" + L_Hour;
                    string L_Minute = now.Minute.ToString();
                    if (L_Minute.Length == 1)
                        L_Minute = "0" + L_Minute;
                    string L_Second = now.Second.ToString();
                    if (L_Second.Length == 1)
                        L_Second = "0" + L_Second;

                    string L_X = L_Date.Substring(0, 4) + L_Date.Substring(5, 2) + L_Date.Substring(8, 2);

                    MyBackup = MyBackup + L_X + "_" + L_Hour + L_Minute + L_Second + "_" + HomePageForm.mySerial;

                    // The ".Bak" suffix added here is what UploadFile_async replaces to name the
                    // zip.
                    MyBackup = MyBackup + "_DropboxBackup_" + System.Net.Dns.GetHostName() + ".Bak";
                    // The full path for the backup itself. MyBackup stays the bare file name,
                    // which UploadFile_async needs.
                    MyBackupPath = MyBackupPath + "\\" + MyBackup;                    

                    //-----

                    this.simpleButton_Restore.Enabled = false;
                    this.simpleButton_Restore.Update();
                    this.simpleButton_GetBackup.Enabled = false;
                    this.simpleButton_GetBackup.Update();
                    this.simpleButton_GroupBackuping.Enabled = false;
                    this.simpleButton_GroupBackuping.Update();
                    this.dropDownButton_Dropbox.Enabled = false;
                    this.dropDownButton_Dropbox.Update();
                    //----

                    this.labelControl_Wait.Visible = true;
                    this.labelControl_Wait.Update();
                    this.progressBarControl1.Visible = true;
                    this.progressBarControl1.Update();

                    this.timer1.Enabled = true;

                    // Like GetBackup, this async void call returns at its first await, so later
                    // exceptions bypass this catch.
                    this.SaveBackupForDropBox(MyBackupPath, SplashForm.myDataBase, MyBackup);

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    this.Close();
                }
            }

        }

        /// <summary>
        /// Opens the popup at the button's top-left corner, converted from form client coordinates
        /// to screen coordinates.
        /// </summary>
        private void dropDownButton_Dropbox_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DropDownButton b = sender as DevExpress.XtraEditors.DropDownButton;
            if (b != null)
                this.popupMenu_Dropbox.ShowPopup(this.PointToScreen(b.Bounds.Location));

        }

        private void BackupRestoreForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer, the dialogs, the popup menu and
        /// the bar manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Click, ItemClick, Tick, Load and KeyDown
        /// handlers. The timer keeps its default interval and starts disabled until a backup
        /// enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupRestoreForm));
            this.labelControl_Information = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_GetBackup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Restore = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Wait = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.xtraSaveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.labelControl_ServerClient = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_GroupBackuping = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton_Dropbox = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_Dropbox = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_SaveBackupToDropbox = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl_BackupFileName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BackupFileName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Dropbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BackupFileName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 333);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(606, 58);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Visible = false;
            // 
            // labelControl_Information
            // 
            this.labelControl_Information.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Information.Appearance.Options.UseFont = true;
            this.labelControl_Information.Appearance.Options.UseTextOptions = true;
            this.labelControl_Information.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_Information.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_Information.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_Information.Location = new System.Drawing.Point(14, 10);
            this.labelControl_Information.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Information.Name = "labelControl_Information";
            this.labelControl_Information.Size = new System.Drawing.Size(580, 120);
            this.labelControl_Information.TabIndex = 10;
            this.labelControl_Information.Text = "لطفا - صحت موجودی صندوق ، بانک و چکهای خود را بررسی کنید";
            // 
            // simpleButton_GetBackup
            // 
            this.simpleButton_GetBackup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_GetBackup.Appearance.Options.UseFont = true;
            this.simpleButton_GetBackup.Appearance.Options.UseTextOptions = true;
            this.simpleButton_GetBackup.Location = new System.Drawing.Point(322, 147);
            this.simpleButton_GetBackup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_GetBackup.Name = "simpleButton_GetBackup";
            this.simpleButton_GetBackup.Size = new System.Drawing.Size(170, 36);
            this.simpleButton_GetBackup.TabIndex = 59;
            this.simpleButton_GetBackup.Text = "تهیه نسخه پشتیبان";
            this.simpleButton_GetBackup.Click += new System.EventHandler(this.simpleButton_GetBackup_Click);
            // 
            // simpleButton_Restore
            // 
            this.simpleButton_Restore.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Restore.Appearance.Options.UseFont = true;
            this.simpleButton_Restore.Location = new System.Drawing.Point(120, 146);
            this.simpleButton_Restore.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Restore.Name = "simpleButton_Restore";
            this.simpleButton_Restore.Size = new System.Drawing.Size(170, 36);
            this.simpleButton_Restore.TabIndex = 60;
            this.simpleButton_Restore.Text = "بازگرداندن نسخه پشتیبان";
            this.simpleButton_Restore.Click += new System.EventHandler(this.simpleButton_Restore_Click);
            // 
            // labelControl_Wait
            // 
            this.labelControl_Wait.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Wait.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Wait.Appearance.Options.UseBackColor = true;
            this.labelControl_Wait.Appearance.Options.UseFont = true;
            this.labelControl_Wait.Location = new System.Drawing.Point(236, 301);
            this.labelControl_Wait.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Wait.Name = "labelControl_Wait";
            this.labelControl_Wait.Size = new System.Drawing.Size(94, 13);
            this.labelControl_Wait.TabIndex = 67;
            this.labelControl_Wait.Text = "لطفا منتظر بمانید ...";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 274);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Parmida_ActivePlusMultiKeys = false;
            this.progressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarControl1.ShowProgressInTaskBar = true;
            this.progressBarControl1.Size = new System.Drawing.Size(582, 23);
            this.progressBarControl1.TabIndex = 68;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // xtraSaveFileDialog1
            // 
            this.xtraSaveFileDialog1.FileName = "xtraSaveFileDialog1";
            // 
            // labelControl_ServerClient
            // 
            this.labelControl_ServerClient.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_ServerClient.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ServerClient.Appearance.Options.UseBackColor = true;
            this.labelControl_ServerClient.Appearance.Options.UseFont = true;
            this.labelControl_ServerClient.Location = new System.Drawing.Point(12, 301);
            this.labelControl_ServerClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ServerClient.Name = "labelControl_ServerClient";
            this.labelControl_ServerClient.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ServerClient.TabIndex = 210;
            this.labelControl_ServerClient.Text = "SERVER";
            // 
            // simpleButton_GroupBackuping
            // 
            this.simpleButton_GroupBackuping.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_GroupBackuping.Appearance.Options.UseFont = true;
            this.simpleButton_GroupBackuping.Location = new System.Drawing.Point(322, 187);
            this.simpleButton_GroupBackuping.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_GroupBackuping.Name = "simpleButton_GroupBackuping";
            this.simpleButton_GroupBackuping.Size = new System.Drawing.Size(170, 36);
            this.simpleButton_GroupBackuping.TabIndex = 211;
            this.simpleButton_GroupBackuping.Text = "تهیه نسخه پشتیبان بصورت گروهی";
            this.simpleButton_GroupBackuping.Click += new System.EventHandler(this.simpleButton_GroupBackuping_Click);
            // 
            // dropDownButton_Dropbox
            // 
            this.dropDownButton_Dropbox.DropDownControl = this.popupMenu_Dropbox;
            this.dropDownButton_Dropbox.Location = new System.Drawing.Point(103, 187);
            this.dropDownButton_Dropbox.Name = "dropDownButton_Dropbox";
            this.dropDownButton_Dropbox.Size = new System.Drawing.Size(187, 35);
            this.dropDownButton_Dropbox.TabIndex = 212;
            this.dropDownButton_Dropbox.Text = "تهیه نسخه پشتیبان در Dropbox";
            this.dropDownButton_Dropbox.Click += new System.EventHandler(this.dropDownButton_Dropbox_Click);
            // 
            // popupMenu_Dropbox
            // 
            this.popupMenu_Dropbox.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SaveBackupToDropbox)});
            this.popupMenu_Dropbox.Manager = this.barManager1;
            this.popupMenu_Dropbox.Name = "popupMenu_Dropbox";
            // 
            // barButtonItem_SaveBackupToDropbox
            // 
            this.barButtonItem_SaveBackupToDropbox.Caption = "تهیه نسخه پشتیبان در dropbox";
            this.barButtonItem_SaveBackupToDropbox.Id = 0;
            this.barButtonItem_SaveBackupToDropbox.Name = "barButtonItem_SaveBackupToDropbox";
            this.barButtonItem_SaveBackupToDropbox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveBackupToDropbox_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_SaveBackupToDropbox});
            this.barManager1.MaxItemId = 1;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(606, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 391);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(606, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 391);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(606, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 391);
            // 
            // labelControl_BackupFileName
            // 
            this.labelControl_BackupFileName.Location = new System.Drawing.Point(512, 230);
            this.labelControl_BackupFileName.Name = "labelControl_BackupFileName";
            this.labelControl_BackupFileName.Size = new System.Drawing.Size(82, 13);
            this.labelControl_BackupFileName.TabIndex = 217;
            this.labelControl_BackupFileName.Text = "نام فایل پشتیبان :";
            // 
            // textEdit_BackupFileName
            // 
            this.textEdit_BackupFileName.Location = new System.Drawing.Point(12, 249);
            this.textEdit_BackupFileName.MenuManager = this.barManager1;
            this.textEdit_BackupFileName.Name = "textEdit_BackupFileName";
            this.textEdit_BackupFileName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BackupFileName.Properties.ReadOnly = true;
            this.textEdit_BackupFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BackupFileName.Size = new System.Drawing.Size(582, 20);
            this.textEdit_BackupFileName.TabIndex = 218;
            // 
            // BackupRestoreForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 391);
            this.Controls.Add(this.textEdit_BackupFileName);
            this.Controls.Add(this.labelControl_BackupFileName);
            this.Controls.Add(this.dropDownButton_Dropbox);
            this.Controls.Add(this.simpleButton_GroupBackuping);
            this.Controls.Add(this.labelControl_ServerClient);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.labelControl_Wait);
            this.Controls.Add(this.simpleButton_Restore);
            this.Controls.Add(this.simpleButton_GetBackup);
            this.Controls.Add(this.labelControl_Information);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BackupRestoreForm";
            this.Text = "BackupRestoreForm";
            this.Load += new System.EventHandler(this.BackupRestoreForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BackupRestoreForm_KeyDown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Information, 0);
            this.Controls.SetChildIndex(this.simpleButton_GetBackup, 0);
            this.Controls.SetChildIndex(this.simpleButton_Restore, 0);
            this.Controls.SetChildIndex(this.labelControl_Wait, 0);
            this.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.Controls.SetChildIndex(this.labelControl_ServerClient, 0);
            this.Controls.SetChildIndex(this.simpleButton_GroupBackuping, 0);
            this.Controls.SetChildIndex(this.dropDownButton_Dropbox, 0);
            this.Controls.SetChildIndex(this.labelControl_BackupFileName, 0);
            this.Controls.SetChildIndex(this.textEdit_BackupFileName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Dropbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BackupFileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
