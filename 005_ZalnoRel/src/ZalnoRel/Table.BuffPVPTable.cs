/*
 * Declares a buff table type that takes all its behavior from BuffTable and adds only its own
 * static instance and the file name "BuffPVPTable".
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class BuffPVPTable : BuffTable
    {
        private static BuffPVPTable _singleton = new BuffPVPTable();
        new public static BuffPVPTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        public override string FileName
        {
            get { return "BuffPVPTable"; }
        }
    }
}
