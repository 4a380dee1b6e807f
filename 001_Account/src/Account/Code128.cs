namespace Account
{
    /// <summary>
    /// Code 128 barcode; the label text itself is made by BarCode.BarcodeConverter128.
    /// </summary>
    public class Code128
    {
    }
}
