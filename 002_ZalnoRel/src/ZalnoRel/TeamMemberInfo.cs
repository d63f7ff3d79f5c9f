/*
 * Per-member team data as a value type; the string name is its only reference-type field.
 */
namespace ZalnoRel
{
    public struct TeamMemberInfo
    {
        public ulong roleId;
        public int level;
        public int jobLevel;
        public string name;
        public uint lineId;
        public uint sceneuId;
    }
}
