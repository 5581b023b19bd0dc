namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// A weighed product's weight unit as Product.WeightUnit stores it (ProductForm writes 1 for the
    /// scale-barcode unit); a kg product's quantity is kept whole.
    /// </summary>
    public enum UnitWeightTarazoei
    {
        kg = 1
    }
}
