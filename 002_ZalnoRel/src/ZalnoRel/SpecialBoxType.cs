/*
 * Special box kinds numbered 1 to 3; no member is 0, the default value.
 */
namespace ZalnoRel
{
    public enum SpecialBoxType
    {
        Play_Effect = 1,
        Player_Change_Body = 2,
        Player_Back_Ground_Music = 3,
    }
}
