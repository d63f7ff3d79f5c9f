/*
 * Team and captain identifiers plus a member list; copies of the struct share that list.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
    public struct TeamInfo
    {
        public ulong teamId;
        public ulong captainId;
        public List<TeamMemberInfo> teamMemberInfo;
    }
}
