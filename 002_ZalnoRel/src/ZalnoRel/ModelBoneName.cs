/*
 * Maps attachment bone names to EModelBone values by exact, case-sensitive string match. A null or
 * empty name gives ERoot, each of the ten constants gives its own value, and any other name gives
 * EExtra.
 */
namespace ZalnoRel
{
    public class ModelBoneName
    {
        public const string WEAPON_R = "Weapon_R";
        public const string WEAPON_L = "Weapon_L";
        public const string WEAPON_FX_R = "WeaponFx_R";
        public const string WEAPON_FX_L = "WeaponFx_L";
        public const string HELMET_POINT = "HelmetPoint";
        public const string BACK_POINT = "BackPoint";
        public const string TAIL_POINT = "TailPoint";
        public const string MOUNT_POINT = "MountPoint";
        public const string CART_POINT = "CartPoint";
        public const string FINGER_R = "Bip001 R Finger2";

        public static EModelBone GetBoneEnum(string boneName)
        {
            // The null check comes first, so the switch never sees a null or empty name.
            if (string.IsNullOrEmpty(boneName))
            {
                return  EModelBone.ERoot;
            }

            switch (boneName)
            {
                case WEAPON_R:
                    return EModelBone.EWeaponR;
                case WEAPON_L:
                    return EModelBone.EWeaponL;
                case WEAPON_FX_R:
                    return EModelBone.EWeaponFxR;
                case WEAPON_FX_L:
                    return EModelBone.EWeaponFxL;
                case HELMET_POINT:
                    return EModelBone.EHelmet;
                case BACK_POINT:
                    return EModelBone.EBack;
                case TAIL_POINT:
                    return EModelBone.ETail;
                case MOUNT_POINT:
                    return EModelBone.EMount;
                case CART_POINT:
                    return EModelBone.ECart;
                case FINGER_R:
                    return EModelBone.EFingerR;
                // Unknown names are not rejected; they all fall into EExtra, so callers cannot
                // tell which extra bone was meant from this result alone.
                default:
                    return EModelBone.EExtra;
            }
        }
    }
}
