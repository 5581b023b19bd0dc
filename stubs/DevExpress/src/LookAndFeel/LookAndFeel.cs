// Stand-in for the DevExpress WinForms suite: look-and-feel and skins as plain settings.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName, string paletteName) => SetSkinStyle(skinName);
        public void SetSkinStyle(SkinStyle style) => SetSkinStyle(style?.Name);
        public void Assign(UserLookAndFeel other) { SkinName = other.SkinName; Style = other.Style; }
    }
    public static class DXSkinColors
    {
        public static class FillColors { public static Color Primary => Color.FromArgb(0x45, 0x7F, 0xCA); public static Color Danger => Color.FromArgb(0xD4, 0x3F, 0x3A); public static Color Warning => Color.FromArgb(0xF0, 0xAD, 0x4E); public static Color Success => Color.FromArgb(0x5C, 0xB8, 0x5C); public static Color Question => Color.FromArgb(0x5B, 0xC0, 0xDE); }
        public static class ForeColors { public static Color Information => Color.FromArgb(0x31, 0x70, 0x8F); public static Color Critical => Color.FromArgb(0xA9, 0x44, 0x42); public static Color Warning => Color.FromArgb(0x8A, 0x6D, 0x3B); public static Color Question => Color.FromArgb(0x31, 0x70, 0x8F); }
    }
    public class SkinStyle { public SkinStyle(string name) { Name = name; } public string Name { get; } public static SkinStyle Bezier { get; } = new SkinStyle("The Bezier"); public static SkinStyle Office2019Colorful { get; } = new SkinStyle("Office 2019 Colorful"); public override string ToString() => Name; }
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer { public SkinContainer(string name) { SkinName = name; } public string SkinName { get; } }
}

namespace DevExpress.UserSkins
{
}

namespace DevExpress.XtraEditors
{
    public enum SettingsCompatibilityMode { v16, v17, v18, Latest }
    public static class WindowsFormsSettings
    {
        public static SettingsCompatibilityMode DefaultSettingsCompatibilityMode { get; set; } = SettingsCompatibilityMode.Latest;
        static bool? useAdvancedFilterEditorControl;
        public static void SetUseAdvancedFilterEditorControl(bool value) { useAdvancedFilterEditorControl = value; }
        /// <summary>Unless set, the advanced filter editor is used from v18 on.</summary>
        public static bool GetUseAdvancedFilterEditorControl() => useAdvancedFilterEditorControl ?? DefaultSettingsCompatibilityMode >= SettingsCompatibilityMode.v18;
        public static DevExpress.Utils.DefaultBoolean AllowPixelScrolling { get; set; }
        public static System.Drawing.Font DefaultFont { get; set; }
        public static DevExpress.LookAndFeel.UserLookAndFeel DefaultLookAndFeel => DevExpress.LookAndFeel.UserLookAndFeel.Default;
        public static DevExpress.Utils.DefaultBoolean RightToLeft { get; set; }
        public static DevExpress.Utils.DefaultBoolean RightToLeftLayout { get; set; }
    }
}
