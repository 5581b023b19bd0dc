// Stand-in for the DevExpress WinForms suite: splash and wait forms, shown as plain modeless windows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }
    public enum ParentFormState { Unlocked, Locked, Default = Unlocked }

    public class SplashScreenManager : Component
    {
        private static Form shown;
        public SplashScreenManager() { }
        public SplashScreenManager(ContainerControl parent, Type splashFormType, bool useFadeIn, bool useFadeOut) { ActiveSplashFormTypeInfo = splashFormType; }
        public static SplashScreenManager Default { get; } = new SplashScreenManager();
        public object ActiveSplashFormTypeInfo { get; set; }
        public static bool IsSplashFormVisible => shown != null && !shown.IsDisposed;
        /// <summary>Shows an instance of the given form type modelessly over the parent; CloseForm closes it.</summary>
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwOnSecond)
        {
            if (IsSplashFormVisible) { if (throwOnSecond) throw new InvalidOperationException("Splash form is already shown."); return; }
            var f = type == null ? null : Activator.CreateInstance(type) as Form;
            if (f == null) return;
            f.StartPosition = parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            f.ShowInTaskbar = false;
            shown = f;
            f.Show(parent);
            f.Refresh();
        }
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parent, type, useFadeIn, useFadeOut, false);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition position, Point location, ParentFormState state) => ShowForm(parent, type, useFadeIn, useFadeOut, false);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwOnSecond, SplashFormStartPosition position, Point location, ParentFormState state) => ShowForm(parent, type, useFadeIn, useFadeOut, throwOnSecond);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwOnSecond, SplashFormStartPosition position, Point location) => ShowForm(parent, type, useFadeIn, useFadeOut, throwOnSecond);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition position, Point location) => ShowForm(parent, type, useFadeIn, useFadeOut, false);
        /// <summary>As the eight-argument form; the number after the location is not used by the stand-in.</summary>
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwOnSecond, SplashFormStartPosition position, Point location, int option, ParentFormState state) => ShowForm(parent, type, useFadeIn, useFadeOut, throwOnSecond);
        public static void ShowForm(Type type) => ShowForm(null, type, false, false, false);
        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwOnNotShown)
        {
            if (!IsSplashFormVisible) { shown = null; if (throwOnNotShown) throw new InvalidOperationException("No splash form is shown."); return; }
            var f = shown; shown = null;
            f.Close(); f.Dispose();
        }
        public static void CloseForm(bool throwOnNotShown, int delay, Form parent) => CloseForm(throwOnNotShown);
        public static void ShowDefaultWaitForm() => ShowDefaultWaitForm("", "");
        public static void ShowDefaultWaitForm(string caption, string description) { if (IsSplashFormVisible) return; shown = new DevExpress.XtraWaitForm.ProgressWaitForm(); ((DevExpress.XtraWaitForm.WaitForm)shown).SetCaption(caption); ((DevExpress.XtraWaitForm.WaitForm)shown).SetDescription(description); shown.Show(); }
        public void ShowWaitForm() => ShowDefaultWaitForm();
        public void CloseWaitForm() => CloseForm(false);
        public void SetWaitFormDescription(string description) { if (shown is DevExpress.XtraWaitForm.WaitForm w) w.SetDescription(description); }
    }
    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        public string Caption { get => Text; set { Text = value; Invalidate(); } }
        public string Description { get; set; } = "";
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        protected override void OnPaint(PaintEventArgs e) { TextRenderer.DrawText(e.Graphics, Caption + Environment.NewLine + Description, Font, ClientRectangle, ForeColor); }
    }
    /// <summary>A small window with a caption and a description the code updates.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly ProgressPanel panel = new ProgressPanel { Dock = DockStyle.Fill };
        public WaitForm() { FormBorderStyle = FormBorderStyle.FixedToolWindow; Size = new Size(260, 80); StartPosition = FormStartPosition.CenterScreen; Controls.Add(panel); }
        public virtual void SetCaption(string caption) { panel.Caption = caption; }
        public virtual void SetDescription(string description) { panel.Description = description; panel.Invalidate(); }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
    public class ProgressWaitForm : WaitForm { }
}
