// Stands in for the DevExpress suite's internals: the skin store (per product and skin name: colors,
// properties, elements) and the skin painters, as the fragments 008_ (expression colour) and 011_ (grid
// padding, expand button size) read them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }

    public class SkinElement
    {
        public SkinElement(string name, Size minSize)
        {
            Name = name;
            MinSize = minSize;
        }
        public string Name { get; }
        public Size MinSize { get; }
    }

    /// <summary>One product's part of a skin: named colors, named properties and named elements.</summary>
    public class Skin
    {
        static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();

        public Dictionary<string, Color> Colors { get; } = new Dictionary<string, Color>();
        public Hashtable Properties { get; } = new Hashtable();
        public Dictionary<string, SkinElement> Elements { get; } = new Dictionary<string, SkinElement>();

        public Color GetColor(string name)
        {
            Color color;
            return Colors.TryGetValue(name, out color) ? color : Color.Empty;
        }

        public SkinElement this[string elementName]
        {
            get
            {
                SkinElement element;
                return Elements.TryGetValue(elementName, out element) ? element : null;
            }
        }

        /// <summary>The skin of a product for the provider's skin name; made empty on first use.</summary>
        public static Skin Get(string product, ISkinProvider provider)
        {
            string key = product + "/" + (provider?.SkinName ?? "");
            Skin skin;
            if (!skins.TryGetValue(key, out skin))
                skins[key] = skin = new Skin();
            return skin;
        }
    }

    public static class CommonSkins
    {
        public const string SkinWarningColor = "Warning";
        public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Common", provider); }
    }

    public static class VGridSkins
    {
        public const string SkinRowExpandButton = "RowExpandButton";
        public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("VGrid", provider); }
    }

    public static class CommonColors
    {
        /// <summary>The skin's warning colour; Color.Empty when the skin has none.</summary>
        public static Color GetWarningColor(ISkinProvider provider)
        {
            return CommonSkins.GetSkin(provider).GetColor(CommonSkins.SkinWarningColor);
        }
    }

    public class SkinPaddingEdges
    {
        public SkinPaddingEdges(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
        public Padding ToPadding() { return new Padding(Left, Top, Right, Bottom); }
    }

    public class SkinElementInfo : ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element) { Element = element; }
        public SkinElement Element { get; }
    }

    /// <summary>Paints a skin element; its smallest bounds are the element's minimum size.</summary>
    public class SkinElementPainter : ObjectPainter
    {
        public static readonly SkinElementPainter Default = new SkinElementPainter();

        public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e)
        {
            var info = (SkinElementInfo)e;
            return new Rectangle(Point.Empty, info.Element == null ? Size.Empty : info.Element.MinSize);
        }
    }
}
