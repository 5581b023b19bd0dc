namespace Welvevik.MODEL.DATA
{
    public class CheckEditedSourceDATA
    {
    }
}
