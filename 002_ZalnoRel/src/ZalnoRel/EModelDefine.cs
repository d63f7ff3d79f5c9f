using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Flags from bit 0 upward in a ushort. The second names are the ones callers set or read
    /// for the same part: equipment is the combined mesh, rigging the simple mesh, emotion the Ex mesh.
    /// </summary>
    public enum EModelType : ushort
    {
        ENone = 0,
        EShadow = 1,
        ECombineMount = 1 << 1,
        ECombineMesh = 1 << 2,
        ESimpleMesh = 1 << 3,
        ECombineMeshEx = 1 << 4,
        EChangeTexture = 1 << 5,
        ECombineAction = 1 << 6,
        ECastHalo = 1 << 7,
        EMirrorRole = 1 << 8,
        EWeapon = 1 << 9,
        EFashion = 1 << 10,
        EStaticMesh = 1 << 11,
        ShareLight = 1 << 12,
        UseLODManager = 1 << 13,
        Vehicle = 1 << 14,
        BattleVehicle = 1 << 15,

        ECombineEquip = ECombineMesh,
        ECombinedMesh = ECombineMesh,
        EEquipment = ECombineMesh,
        ERigging = ESimpleMesh,
        EChangeEmotion = ECombineMeshEx,
        ECombineWeaponEx = ECombineMeshEx
    }

    /// <summary>
    /// ENone is 255, outside the ordinary range 0-10; EExtra is set at 100.
    /// The other names callers use: no bone is ENone, the model's root or centre is ERoot, the head is the helmet point.
    /// </summary>
    public enum EModelBone : byte
    {
        ENone = 255,
        None = ENone,
        ENull = ENone,
        kBone_Count = ENone,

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

        Default = ERoot,
        Modelroot = ERoot,
        Origin = ERoot,
        kCenter = ERoot,
        eCenter = ERoot,
        eMB_Vehicle = ERoot,
        head = EHelmet,
        Neck = EHelmet,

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
