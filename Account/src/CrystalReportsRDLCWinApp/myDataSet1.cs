namespace CrystalReportsRDLCWinApp
{
    /// <summary>
    /// The data set the report layouts are bound to; SqlDataAdapter.Fill creates its tables by name.
    /// </summary>
    public class myDataSet1 : System.Data.DataSet
    {
    }
}
