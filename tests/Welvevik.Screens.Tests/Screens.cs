using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Xunit;

namespace Welvevik.Screens.Tests
{
    /// <summary>
    /// A company database of its own (built from 013_Welvevik/Database by the model tests' Run), the start's
    /// settings pointed at it and the user read from its Users table, as after a good start.
    /// </summary>
    public class Screens
    {
        // no underscore: a name with one counts as a secondary database, whose lists offer no new/edit/delete;
        // one database per test assembly, so that test projects may run side by side
        public static readonly string Name = typeof(Screens).Assembly.GetName().Name.Replace(".", "");
        public readonly string ConStr = global::Welvevik.Tests.Database.Server + "Initial Catalog=" + Name + ";";
        public readonly List<string> Messages = new List<string>();
        /// <summary> the answer the next message boxes get </summary>
        public DialogResult Answer = DialogResult.OK;

        public Screens()
        {
            global::Welvevik.Tests.Database.Run(global::Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "IF DB_ID('" + Name + "') IS NOT NULL DROP DATABASE [" + Name + "]\nGO\nCREATE DATABASE [" + Name + "]");
            string dir = Path.GetDirectoryName(typeof(Screens).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "013_Welvevik", "Database"))) dir = Path.GetDirectoryName(dir);
            foreach (string file in new[] { "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql" })
                global::Welvevik.Tests.Database.Run(ConStr, File.ReadAllText(Path.Combine(dir, "013_Welvevik", "Database", file)));
            ProgramSettings();

            SplashForm.ConStr = ConStr;
            SplashForm.myDataBase = Name;
            SplashForm._Kit = "";
            SplashForm.mySaveLayoutPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Name)).FullName;
            XtraMessageBox.Answer = (text, caption, buttons) => { Messages.Add(text); return Answer; };
            // UserDA.GetById reads Users.myTimeStamp, a column the schema's Users table lacks: the row is read here
            using (var con = new System.Data.SqlClient.SqlConnection(ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("select UserId, UserName, SuperVisor from Users where UserName = N'admin'", con))
            {
                con.Open();
                using (var r = cmd.ExecuteReader())
                {
                    r.Read();
                    HomePageForm.CurrentUser_Data = new Welvevik.MODEL.DATA.UserDATA { UserId = r.GetInt32(0), UserName = r.GetString(1), SuperVisor = r.GetBoolean(2) };
                }
            }
        }

        /// <summary>
        /// the settings the program reads from its .config: the built Welvevik.exe.config (copied beside the tests with
        /// Welvevik.exe), read in place of the test runner's, which has none (Mono's own configuration objects, set by reflection)
        /// </summary>
        static void ProgramSettings()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", hidden).GetValue(AppDomain.CurrentDomain);
            setup.ConfigurationFile = typeof(HomePageForm).Assembly.Location + ".config";
            var manager = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            manager.GetField("configSystem", hidden).SetValue(null, Activator.CreateInstance(manager.Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }

        /// <summary> a party, made as the model tests make one </summary>
        public int Customer(string code)
        {
            Sql("if not exists (select * from City where CityCode = 1) insert into City (CityCode, CityName, StateCode, StateName) values (1, N'تهران', 1, N'تهران')");
            return new CustomerDA().InsertByDapper(new Welvevik.MODEL.DATA.CustomerData
            {
                CityCode = 1, CreateByUserId = 1, Col_Code_Bed = "", Col_Code_Bes = "", ContactDate = DateTime.Today, BirthDay = DateTime.Today,
                CustomerCode = code, FirstName = "علی", LastName = "رضایی", FullName = "علی رضایی", IsActive = true, Foroosh = true
            });
        }

        public void Sql(string sql) => global::Welvevik.Tests.Database.Run(ConStr, sql);

        /// <summary> the number a query gives (an id) </summary>
        public int Number(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return Convert.ToInt32(cmd.ExecuteScalar()); }
        }

        /// <summary> a control or field of a screen by its name </summary>
        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary> the screen's labels, buttons and tick boxes without a caption and its toolbar's items without one, by field name </summary>
        public static string Uncaptioned(Form form)
        {
            var fields = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(f => f.GetValue(form) != null).ToList();
            return string.Join(", ", fields.Where(f => f.GetValue(form) is Control c && (c is LabelControl || c is SimpleButton || c is CheckEdit) && c.Text == "").Select(f => f.Name)
                .Concat(fields.Select(f => f.GetValue(form)).OfType<Bar>().SelectMany(b => b.ItemLinks.Cast<BarItemLink>()).Where(l => string.IsNullOrEmpty(l.Item.Caption)).Select(l => l.Item.Name)));
        }

        /// <summary> the screen's shown captions (labelControl_X) that are not just right of their own box (the editor ..._X), the screen reading from the right </summary>
        public static string Misplaced(Form form)
        {
            var fields = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).ToDictionary(f => f.Name, f => f.GetValue(form) as Control);
            return string.Join(", ", fields.Where(l => l.Value is LabelControl && l.Value.Visible && l.Key.StartsWith("labelControl_"))
                .SelectMany(l => fields.Where(b => b.Value is BaseEdit && b.Key.EndsWith(l.Key.Substring(12))).Select(b => (name: l.Key, label: l.Value, box: b.Value)))
                .Where(p => p.label.Parent != p.box.Parent || Math.Abs(p.label.Top - p.box.Top) > 8 || p.label.Left < p.box.Right || p.label.Left > p.box.Right + 12).Select(p => p.name));
        }

        public const BindingFlags Hidden = BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public static readonly Type Xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
        static readonly Type Msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");

        /// <summary> a message as X gives it, put in the program's queue (a click, the close box) </summary>
        public static void Post(Control c, int msg, int w, Point at) => Xplat.GetMethod("PostMessage", Hidden, null, new[] { typeof(IntPtr), Msg, typeof(IntPtr), typeof(IntPtr) }, null)
            .Invoke(null, new object[] { c.Handle, Enum.ToObject(Msg, msg), (IntPtr)w, (IntPtr)((at.Y << 16) | at.X) });

        public static void Pump(int ms) { var until = DateTime.Now.AddMilliseconds(ms); while (DateTime.Now < until) Application.DoEvents(); }

        /// <summary> the left button pressed and let go over the control (a simple button's is the one inside it) </summary>
        public static void Click(Control c, Point? at = null)
        {
            if (c is SimpleButton) c = c.Controls[0];
            Post(c, 0x201, 1, at ?? new Point(c.Width / 2, c.Height / 2));
            Post(c, 0x202, 0, at ?? new Point(c.Width / 2, c.Height / 2));
            Pump(300);
        }

        /// <summary> the list shown as the menu shows it, its rows loaded </summary>
        public static T Open<T>(T list) where T : Form
        {
            list.Show();
            var until = DateTime.Now.AddSeconds(20);
            var view = Get<GridView>(list, "gridView1");
            while (view.Columns.Count == 0 && DateTime.Now < until) Application.DoEvents();
            return list;
        }

        /// <summary> runs <paramref name="open"/>, which shows a dialog; the dialog gets the steps one at a time, each after it handled the one before </summary>
        public static void Dialog<TForm>(Action open, params Action<TForm>[] steps) where TForm : Form
        {
            int done = 0;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                if (done == steps.Length) return;
                foreach (Form f in Application.OpenForms)
                    if (f is TForm form && f.Visible) { steps[done++](form); return; }
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// presses a toolbar button of the list; the dialog it opens gets the steps, one at a time, each after the
        /// dialog has handled the one before (a step runs only while the dialog is still open)
        /// </summary>
        public static void Press<TForm>(Form list, string button, params Action<TForm>[] steps) where TForm : Form
        {
            var grid = Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1");
            object shown = grid.DataSource;
            Dialog(() => Get<BarButtonItem>(list, button).PerformClick(), steps);
            var until = DateTime.Now.AddSeconds(15);
            while (grid.DataSource == shown && DateTime.Now < until) Application.DoEvents();
            // a form that saves itself reloads the list too: both reloads are let in
            until = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < until) Application.DoEvents();
        }

        /// <summary>
        /// the list's round: New with <paramref name="field"/> left empty must be refused (the dialog stays open),
        /// then <paramref name="name"/> is saved, changed to <paramref name="renamed"/> through Edit (in
        /// <paramref name="editField"/> when the record's key is not to change) and deleted; each step is checked on
        /// the list's reloaded rows
        /// </summary>
        public static void NewEditDelete<TForm>(Form list, string column, string field, string name, string renamed,
            Action<TForm> more = null, string editColumn = null, string editField = null) where TForm : Form
        {
            bool refused = false;
            Press<TForm>(list, "barButtonItem_New", form => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(), form =>
            {
                refused = true;
                Get<TextEdit>(form, field).EditValue = name;
                more?.Invoke(form);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.True(refused, "an empty " + field + " is refused");
            Assert.Contains(name, Column(list, column));

            Focus(list, column, name);
            Press<TForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, editField ?? field).EditValue = renamed;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Contains(renamed, Column(list, editColumn ?? column));
            if (editColumn == null) Assert.DoesNotContain(name, Column(list, column));

            string key = editColumn == null ? renamed : name;
            Focus(list, column, key);
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain(key, Column(list, column));
            list.Close();
        }

        /// <summary>
        /// the round of a list whose form saves itself (a navigated form, closed after each confirm that leaves it open): an
        /// empty <paramref name="field"/> and, answered Cancel (or <paramref name="refuse"/>), the name of <paramref name="existing"/>
        /// (when the form checks one) save nothing; then <paramref name="name"/> is saved, renamed to <paramref name="renamed"/> and deleted
        /// </summary>
        public void SavedRound<TForm>(Form list, string column, string field, string existing, string name, string renamed, Action<TForm> more = null,
            DialogResult refuse = DialogResult.Cancel) where TForm : Form
        {
            Action<string, string> save = (button, value) => Press<TForm>(list, button, form =>
            {
                Get<TextEdit>(form, field).EditValue = value;
                if (button == "barButtonItem_New") more?.Invoke(form);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            int rows = Column(list, column).Count;
            save("barButtonItem_New", "");
            if (existing != null)
            {
                Answer = refuse;
                save("barButtonItem_New", existing);
                Answer = DialogResult.OK;
                Assert.Contains(Messages, m => m.Contains("تکراری"));
            }
            Assert.Equal(rows, Column(list, column).Count);

            save("barButtonItem_New", name);
            Assert.True(Column(list, column).Contains(name), string.Join("\n", Messages));
            Focus(list, column, name);
            save("barButtonItem_Edit", renamed);
            Assert.Contains(renamed, Column(list, column));
            Assert.DoesNotContain(name, Column(list, column));

            Focus(list, column, renamed);
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.False(Column(list, column).Contains(renamed), string.Join("\n", Messages));
            list.Close();
        }

        /// <summary> focuses the grid row whose <paramref name="column"/> shows <paramref name="text"/> </summary>
        public static void Focus(Form list, string column, string text)
        {
            Pump(300); // the grid's binding settles first, so it does not move the focus back to its first row
            var view = Get<GridView>(list, "gridView1");
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetRowCellDisplayText(i, view.Columns[column]) == text) { view.FocusedRowHandle = i; return; }
            throw new Exception(text + " not in the list");
        }

        public static List<string> Column(Form list, string column)
        {
            var view = Get<GridView>(list, "gridView1");
            var all = new List<string>();
            for (int i = 0; i < view.DataRowCount; i++) all.Add(view.GetRowCellDisplayText(i, view.Columns[column]));
            return all;
        }

        /// <summary> the window's grid once its rows have come (the screens load them after they show) </summary>
        public static GridView Loaded(Form form)
        {
            var view = Get<GridView>(form, "gridView1");
            for (var until = DateTime.Now.AddSeconds(20); view.DataRowCount == 0 && DateTime.Now < until;) Application.DoEvents();
            return view;
        }

        /// <summary> the column's texts once the screen has loaded its rows </summary>
        public static List<string> Rows(Form f, string column)
        {
            Loaded(f);
            return Column(f, column);
        }

        /// <summary> the first column of the rows a query gives, as text </summary>
        public List<string> Texts(string sql)
        {
            var t = new System.Data.DataTable();
            new System.Data.SqlClient.SqlDataAdapter(sql, ConStr).Fill(t);
            return t.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])).ToList();
        }

        /// <summary> the main window's item barButtonItem_<paramref name="name"/> clicked: the window it shows, or, modal, the steps it gets </summary>
        public static Form Door<T>(string name, params Action<T>[] steps) where T : Form
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            // a dialog its steps leave open is closed, so that a refused entry fails the test instead of holding it
            if (steps.Length > 0) steps = steps.Concat(new Action<T>[] { f => f.Dispose() }).ToArray();
            using (var home = new HomePageForm()) Dialog(() => Get<BarItem>(home, "barButtonItem_" + name).PerformClick(), steps);
            return Application.OpenForms.Cast<Form>().SingleOrDefault(f => !before.Contains(f));
        }

        /// <summary> the screen an item of the main window opens (the item shown, as the window's Load, not run here, shows it to an administrator) </summary>
        public static Form Door(HomePageForm home, string item)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var door = Get<BarButtonItem>(home, item);
            door.Enabled = true;
            door.PerformClick();
            return Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
        }
    }

    [CollectionDefinition("screens")]
    public class ScreensCollection : ICollectionFixture<Screens>
    {
    }
}
