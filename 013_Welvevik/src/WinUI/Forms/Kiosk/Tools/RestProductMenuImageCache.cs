using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Welvevik.WinUI.Forms.Kiosk.Tools
{
    /// <summary>The kiosk's menu pictures by Rest_ProductMenuId, each made from its bytes once.</summary>
    public static class RestProductMenuImageCache
    {
        private static readonly Dictionary<int, Image> images = new Dictionary<int, Image>();

        /// <summary> null when the menu has no picture or its bytes are no picture </summary>
        public static Image GetImage(int restProductMenuId, byte[] picture)
        {
            lock (images)
            {
                if (images.TryGetValue(restProductMenuId, out Image image)) return image;
                image = ToImage(picture);
                images[restProductMenuId] = image;
                return image;
            }
        }

        public static void Clear()
        {
            lock (images)
            {
                foreach (var image in images.Values) image?.Dispose();
                images.Clear();
            }
        }

        /// <summary> the picture the bytes hold; null for none or bytes that are no picture </summary>
        internal static Image ToImage(byte[] picture)
        {
            if (picture == null || picture.Length == 0) return null;
            try
            {
                return Image.FromStream(new MemoryStream(picture));
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }
    }
}
