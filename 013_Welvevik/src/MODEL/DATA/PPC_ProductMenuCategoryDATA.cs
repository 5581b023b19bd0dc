namespace Welvevik.MODEL.DATA
{
    public class PPC_ProductMenuCategoryDATA
    {
    }
}
