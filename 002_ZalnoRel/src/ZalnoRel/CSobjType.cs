/*
 * Enums for CS object types, model types, mount points and track types. Each takes default values
 * from 0 in declaration order.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public enum CSobjType
    {
        Null,

        Model,

        VirtualCamera,

        MainCamera,

        PostVolume
    };

    public enum CSmodelType
    {
        Player,

        Monster,

        Npc,

        DollyCart,

        EmptyGo
    };

    public enum CSMountPoint
    {
        Null,

        BackPoint,

        HelmetPoint,

        TailPoint,

        /// <summary>
        /// WeaponFx_L is 4, WeaponFx_R is 5 and Root is 6. Null is 0, which is the default value of
        /// CSMountPoint.
        /// </summary>
        WeaponFx_L,
        WeaponFx_R,
        Root
    };

    public enum CStrackType
    {
        Animation,

        Cinemachine,

        MAnimation,

        SpineAnimation,

        SpineFlip
    }
}
