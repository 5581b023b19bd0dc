namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// The event log's data access: EventViewer_Year_UserControl makes one and calls nothing else of it.
    /// </summary>
    public class EventViewerDA
    {
    }
}
