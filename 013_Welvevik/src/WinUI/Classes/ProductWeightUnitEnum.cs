namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// A product's weight unit as Product.WeightUnit stores it (ProductForm writes 0 for a counted unit and
    /// 1 for the weighed, scale-barcode unit); a kilogram product sold on a scale takes the weight as its quantity.
    /// </summary>
    public enum ProductWeightUnitEnum
    {
        tedad = 0,
        Kilogram = 1,
        // the scale's weighed unit as ProductUpdateForRadinForm names it (WeightUnitEnum there)
        گرم = Kilogram
    }
}
