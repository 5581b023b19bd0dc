/*
 * Holds per-service alert defaults: three failed retries allowed, notifications enabled.
 */
namespace Welvevik.MODEL.Branches
{
    public class AlertSettings
    {
        public int MaxFailedRetries { get; set; }=3;
        public bool EnableNotification { get; set; }=true;
    }
}
