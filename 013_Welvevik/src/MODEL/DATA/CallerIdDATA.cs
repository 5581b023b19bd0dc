/*
 * Carries one bool, Entered, which is false until a caller sets it.
 */
namespace Welvevik.MODEL.DATA
{
    public class CallerIdDATA
    {
        public bool Entered { get; set; }
    }
}
