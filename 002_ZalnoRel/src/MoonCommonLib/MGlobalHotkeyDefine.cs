namespace MoonCommonLib
{
    /// <summary>Fixed ids the game code compares table values with.</summary>
    public static class MGlobalHotkeyDefine
    {
        /// <summary>The attribute id of SP, as a skill's cost names it.</summary>
        public const int PLAYER_SP = (int)PbLocal.AttrType.AttrBasicSp;
    }
}
