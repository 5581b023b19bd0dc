namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// A product's weight unit as Product.WeightUnit stores it (ProductForm writes 1 for the weighed,
    /// scale-barcode unit); a kilogram product sold on a scale takes the weight as its quantity.
    /// </summary>
    public enum ProductWeightUnitEnum
    {
        Kilogram = 1
    }
}
