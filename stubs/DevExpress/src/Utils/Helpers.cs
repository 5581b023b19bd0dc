// Stand-in for the DevExpress WinForms suite: small DevExpress.Utils helpers the fragments 003_..012_ call (toolbox attributes, argument guard, appearance merging, dpi scaling, colours).
using System.ComponentModel;

namespace DevExpress.Utils
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class DXToolboxItemAttribute : ToolboxItemAttribute
    {
        public DXToolboxItemAttribute(bool defaultType) : base(defaultType) { }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class ToolboxTabNameAttribute : System.Attribute
    {
        public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
        public string TabName { get; }
    }

    public static class Guard
    {
        public static void ArgumentNotNull(object argument, string name)
        {
            if (argument == null)
                throw new System.ArgumentNullException(name);
        }
    }

    public static class DefaultBooleanExtensions
    {
        /// <summary>True or False as they are; Default as the given default.</summary>
        public static bool ToBoolean(this DefaultBoolean value, bool defaultValue)
        {
            return value == DefaultBoolean.Default ? defaultValue : value == DefaultBoolean.True;
        }
    }

    public static class AppearanceHelper
    {
        /// <summary>Each value of the target is the first one set along the list (an empty colour, no font or Default alignment is unset).</summary>
        public static void Combine(AppearanceObject target, AppearanceObject[] list)
        {
            foreach (AppearanceObject a in list)
            {
                if (a == null)
                    continue;
                if (target.BackColor.IsEmpty) target.BackColor = a.BackColor;
                if (target.BackColor2.IsEmpty) target.BackColor2 = a.BackColor2;
                if (target.ForeColor.IsEmpty) target.ForeColor = a.ForeColor;
                if (target.BorderColor.IsEmpty) target.BorderColor = a.BorderColor;
                if (target.Font == null) target.Font = a.Font;
                if (target.TextOptions.HAlignment == HorzAlignment.Default) target.TextOptions.HAlignment = a.TextOptions.HAlignment;
                target.TextOptions.RightToLeft |= a.TextOptions.RightToLeft;
            }
        }
    }

    public static class ScaleUtils
    {
        /// <summary>A length in pixels at 96 dpi, scaled to the screen's dpi.</summary>
        public static int ScaleValue(int value)
        {
            return (int)System.Math.Round(value * DpiScale);
        }

        public static float DpiScale { get; set; } = 1f;
    }

    public static class DXColor
    {
        public static readonly System.Drawing.Color Black = System.Drawing.Color.Black;
        public static readonly System.Drawing.Color White = System.Drawing.Color.White;
        public static readonly System.Drawing.Color Empty = System.Drawing.Color.Empty;
        public static readonly System.Drawing.Color Transparent = System.Drawing.Color.Transparent;
        public static bool IsTransparentOrEmpty(System.Drawing.Color color) { return color.IsEmpty || color.A == 0; }
    }
}
