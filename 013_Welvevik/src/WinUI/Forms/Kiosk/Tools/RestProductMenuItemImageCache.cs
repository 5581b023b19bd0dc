using System.Collections.Generic;
using System.Drawing;

namespace Welvevik.WinUI.Forms.Kiosk.Tools
{
    /// <summary>The kiosk's product pictures by ProductId, each made from its bytes once.</summary>
    public static class RestProductMenuItemImageCache
    {
        private static readonly Dictionary<int, Image> images = new Dictionary<int, Image>();

        /// <summary> null when the product has no picture or its bytes are no picture </summary>
        public static Image GetImage(int productId, byte[] picture)
        {
            lock (images)
            {
                if (images.TryGetValue(productId, out Image image)) return image;
                image = RestProductMenuImageCache.ToImage(picture);
                images[productId] = image;
                return image;
            }
        }
    }
}
