/*
 * Holds one shared, read-only MEnum2Int instance for each of seven enum types, created with the
 * class's static fields; each field is named after its enum, and the TALNEVEX one is prefixed with
 * its namespace.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MEnum2IntInstance
    {
        public static readonly MEnum2Int<MCameraState> MCameraState = new MEnum2Int<MCameraState>();
        public static readonly MEnum2Int<ROGameLibs.BuffSkillInfoType> BuffSkillInfoType = new MEnum2Int<ROGameLibs.BuffSkillInfoType>();
        public static readonly MEnum2Int<MExlusionStates> MExlusionStates = new MEnum2Int<MExlusionStates>();
        public static readonly MEnum2Int<TALNEVEX.LifeSkillType> TALNEVEX_LifeSkillType = new MEnum2Int<TALNEVEX.LifeSkillType>();
        public static readonly MEnum2Int<ECombineMountPart> ECombineMountPart = new MEnum2Int<ECombineMountPart>();
        public static readonly MEnum2Int<ECombineMeshPart> ECombineMeshPart = new MEnum2Int<ECombineMeshPart>();
        public static readonly MEnum2Int<ROGameLibs.NetEventEnum> NetEventEnum = new MEnum2Int<ROGameLibs.NetEventEnum>();
    }
}
