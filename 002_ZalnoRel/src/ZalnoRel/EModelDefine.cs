using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Flags from bit 0 upward; one bit for each part or behaviour of a model.
    /// </summary>
    public enum EModelType : int
    {
        ENone = 0,
        EShadow = 1,
        ECombineMount = 1 << 1,
        ECombineMesh = 1 << 2,
        ESimpleMesh = 1 << 3,
        ECombineMeshEx = 1 << 4,
        EChangeTexture = 1 << 5,
        ECombineEquip = 1 << 6,
        ECombineAction = 1 << 7,
        ECombineWeaponEx = 1 << 8,
        ECastHalo = 1 << 9,
        EMirrorRole = 1 << 10,
        EChangeEmotion = 1 << 11,
        ERigging = 1 << 12,
        EStaticMesh = 1 << 13,
        ECombinedMesh = 1 << 14,
        EEquipment = 1 << 15,
        EWeapon = 1 << 16,
        EFashion = 1 << 17,
        ShareLight = 1 << 18,
        UseLODManager = 1 << 19,
        Vehicle = 1 << 20,
        BattleVehicle = 1 << 21
    }

    /// <summary>
    /// ENone is 255, outside the ordinary range 0-10; EExtra is set at 100.
    /// </summary>
    public enum EModelBone : byte
    {
        ENone = 255,

        ERoot = 0,
        EWeaponFxR = 1,
        EWeaponFxL = 2,
        EHelmet = 3,
        EBack = 4,
        ETail = 5,
        EMount = 6,
        ECart = 7,
        EWeaponR = 8,
        EWeaponL = 9,
        EFingerR = 10,

        EExtra = 100
    }

    public enum EModelDisplayType : byte
    {
        ENone,
        ESimple,
        ECompelete
    }

    public enum EModelAnimatorType : byte
    {
        None,
        Default,
        Monster,
        SimpleObject
    }

    public enum ECombineMeshPart : byte
    {
        EHead,
        EHair,
        EWeapon,
        EWeaponEx,
        EBody,
        EBody_S,
        EHair_S
    }

    /// <summary>
    /// ENone is 0, so the parts here start at 1.
    /// </summary>
    public enum ECombineMountPart : byte
    {
        ENone,
        EHead,
        EFace,
        EMouth,
        EBack,
        ETail,
        EFinger
    }

    public enum ECombineStatus : byte
    {
        ENotCombine,
        ECombineing,
        ECombined
    }
}
