// Stand-in for the Stimulsoft report engine: the page-painting event the screens use to stamp a line on every page.
using System;
using System.Drawing;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Events
{
    public delegate void StiPagePaintEventHandler(StiPage sender, StiPagePaintEventArgs e);

    public class StiPagePaintEventArgs : EventArgs
    {
        public StiPagePaintEventArgs(Graphics graphics, Rectangle clientRectangle)
        {
            Graphics = graphics;
            ClientRectangle = clientRectangle;
        }

        /// <summary>The surface the page is being painted on (printer page, bitmap or preview).</summary>
        public Graphics Graphics { get; }

        /// <summary>The page's area on that surface.</summary>
        public Rectangle ClientRectangle { get; }
    }
}

namespace Stimulsoft.Report.Components
{
    /// <summary>One painted page of a rendered report.</summary>
    public class StiPage
    {
        /// <summary>Scale of the page on its surface; 1 when printed or exported.</summary>
        public float Zoom { get; set; } = 1f;

        /// <summary>Raised for every page of every report before its content is drawn.</summary>
        public static event Stimulsoft.Report.Events.StiPagePaintEventHandler PagePainting;

        internal static void OnPagePainting(StiPage page, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            PagePainting?.Invoke(page, e);
        }
    }
}
