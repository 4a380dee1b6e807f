namespace TableType
{
    /// <summary>
    /// A lab machine row of sp_LAB_MACHINESelect.
    /// </summary>
    public class LAB_MACHINE
    {
        public int sn { get; set; }
        public string machinename { get; set; }
    }
}
