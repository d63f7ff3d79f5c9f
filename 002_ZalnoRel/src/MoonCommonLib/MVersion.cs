namespace MoonCommonLib
{
    /// <summary>
    /// The client's version number, major.minor.patch.
    /// </summary>
    public class MVersion
    {
        public int Major;
        public int Minor;
        public int Patch;

        public override string ToString()
        {
            return Major + "." + Minor + "." + Patch;
        }
    }
}
