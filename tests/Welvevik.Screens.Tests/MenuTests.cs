using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Welvevik.WinUI.Forms;
using Xunit;

namespace Welvevik.Screens.Tests
{
    /// <summary> every item of the main menu that opens a screen opens it </summary>
    [Collection("screens")]
    public class MenuTests
    {
        readonly Screens db;
        public MenuTests(Screens db) { this.db = db; }

        /// <summary> items whose handler opens no screen: leaving, the layout reset, the web pages, the empty handlers </summary>
        static readonly string[] NoScreen = { "ExitSoftware", "ExitSoftwareFirstDoreh", "barButtonItem_RestoreDefault", "barButtonItem_WelvevikWebSite",
            "barButtonItem_WelvevikSMSWebSite", "WelvevikWebSite", "WelvevikSMSWebSite", "barButtonItem4", "barButtonItem5", "ModirMianiToUserForm" };

        /// <summary>
        /// behind the lock check (the window is made, its Load, which ends the program without a lock, is not run):
        /// each ribbon item and nav-bar link with a click handler opens a screen (a timer closes the modal ones),
        /// and one of the screens opened is of a class its handler's own code makes
        /// </summary>
        [Fact]
        public void EveryMenuItemOpensItsScreen()
        {
            // the Dibal scale list opens only with the Diba service on, the map only with a located customer
            db.Sql("update Setup1 set BooleanValue = 1 where Name = 'UseDibaService'");
            int located = db.Customer("menu-map");
            db.Sql("update Customer set Latitude = 35.7, Longitude = 51.4 where CustomerId = " + located);
            var home = new HomePageForm();
            var failed = new List<string>();
            try
            {
                foreach (var f in typeof(HomePageForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Where(f => !NoScreen.Contains(f.Name) && !NoScreen.Contains(f.Name.Replace("navBarItem_", ""))).OrderBy(f => f.Name))
                {
                    Delegate click = null;
                    Action perform = null;
                    if (f.GetValue(home) is BarItem item && (click = Handler(typeof(BarItem), item, "ItemClick")) != null)
                    {
                        item.Enabled = true;
                        perform = item.PerformClick;
                    }
                    else if (f.GetValue(home) is NavBarItem link && (click = Handler(typeof(NavBarItem), link, "LinkClicked")) != null)
                    {
                        link.Enabled = true;
                        perform = (link.Links.FirstOrDefault() ?? new NavBarItemLink(link)).PerformClick;
                    }
                    if (click == null) continue;
                    string name = f.Name + " (" + string.Join(",", click.GetInvocationList().Select(d => d.Method.Name)) + ")";
                    string error = Click(home, perform, out List<Form> opened);
                    var made = click.GetInvocationList().SelectMany(d => FormsMade(d.Method, 3)).ToList();
                    if (error != null)
                        failed.Add(name + ": " + error);
                    else if (!opened.Any(form => made.Contains(form.GetType())))
                        failed.Add(name + ": opened " + string.Join(",", opened.Select(form => form.GetType().Name)) + ", its code makes " + string.Join(",", made.Select(t => t.Name)));
                    foreach (var form in opened) if (!form.IsDisposed) try { form.Close(); form.Dispose(); } catch { }
                }
            }
            finally
            {
                db.Sql("update Setup1 set BooleanValue = 0 where Name = 'UseDibaService'; delete from Customer where CustomerId = " + located);
                home.Dispose();
            }
            Assert.True(failed.Count == 0, failed.Count + " menu items:\n" + string.Join("\n", failed));
        }

        static Delegate Handler(Type type, object item, string name) =>
            type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item) as Delegate;

        /// <summary> clicks, closing the modal windows it opens; gives the windows opened, or what went wrong (an exception, or the messages shown instead) </summary>
        string Click(HomePageForm home, Action perform, out List<Form> opened)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>().Concat(home.MdiChildren));
            var modal = new List<Form>();
            int messages = db.Messages.Count;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!before.Contains(form) && form.Modal) { modal.Add(form); form.Close(); }
            };
            timer.Start();
            string error = null;
            try { perform(); }
            catch (Exception e) { e = e.GetBaseException(); error = e.GetType().Name + ": " + e.Message; }
            finally { timer.Dispose(); }
            var until = DateTime.Now.AddMilliseconds(50);
            while (DateTime.Now < until) Application.DoEvents();
            opened = modal.Concat(Application.OpenForms.Cast<Form>().Concat(home.MdiChildren)).Distinct().Where(form => !before.Contains(form)).ToList();
            if (error == null && opened.Count == 0)
                error = "opens nothing" + (db.Messages.Count > messages ? " [" + string.Join(" | ", db.Messages.Skip(messages)) + "]" : "");
            return error;
        }

        /// <summary>
        /// the window classes a method's code makes (newobj in its IL), following the calls it makes into the
        /// main window's own methods and the state machine of an async method
        /// </summary>
        static IEnumerable<Type> FormsMade(MethodBase method, int depth)
        {
            var machine = method.GetCustomAttribute<AsyncStateMachineAttribute>();
            if (machine != null) method = machine.StateMachineType.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.NonPublic);
            byte[] il = method.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
            for (int i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != 0x73 && il[i] != 0x28 && il[i] != 0x6F) continue;
                MethodBase target;
                try { target = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)); }
                catch { continue; }
                if (il[i] == 0x73 && typeof(Form).IsAssignableFrom(target.DeclaringType)) yield return target.DeclaringType;
                else if (il[i] != 0x73 && depth > 0 && target.DeclaringType == typeof(HomePageForm) && target != method)
                    foreach (var t in FormsMade(target, depth - 1)) yield return t;
            }
        }
    }
}
