namespace Welvevik.MODEL.DATA
{
    public class KitchenDATA
    {
    }
}
