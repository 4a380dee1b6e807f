namespace Account.Properties
{
    // The program's resource pictures; the pictures themselves are not in the sources, so both are blank placeholders.
    internal class Resources
    {
        internal static System.Drawing.Bitmap ABOUT1 { get { return new System.Drawing.Bitmap(1, 1); } }
        internal static System.Drawing.Bitmap Front_Screen { get { return new System.Drawing.Bitmap(1, 1); } }
    }
}
