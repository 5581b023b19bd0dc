namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// A product's weight unit as Product.WeightUnit stores it (ProductForm writes 0 for its weighed option
    /// and 1 for the counted one); a kilogram product sold on a scale takes the weight as its quantity.
    /// </summary>
    public enum ProductWeightUnitEnum
    {
        Kilogram = 0,
        tedad = 1,
        // the scale's weighed unit as ProductUpdateForRadinForm names it (WeightUnitEnum there)
        گرم = Kilogram
    }
}
