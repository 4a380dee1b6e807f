namespace Account.Models
{
    /// <summary>
    /// A barcode row of sp_OpdBillBarcodeSelect.
    /// </summary>
    public class OPDBarcode
    {
        public string sample_no { get; set; }
    }
}
