/*
 * Supplies a second buff table instance that reuses BuffTable's row reading, caching and lookup
 * but loads the data file named BuffPVPTable.
 */
namespace ZalnoRel
{
    public class BuffPVPTable : BuffTable
    {
        public static new BuffPVPTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        public override string FileName { get { return "BuffPVPTable"; } }

        private static BuffPVPTable _singleton = new BuffPVPTable();
    }
}
