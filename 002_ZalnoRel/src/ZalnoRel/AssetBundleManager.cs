/*
 * Declares callback signatures for finished loads of an ABInfo, an asset or a sprite array, plus
 * enums for export type, load progress, asset load state and change effects.
 */
using UnityEngine;
using UnityEngine.Networking;
using MoonCommonLib;

namespace ZalnoRel
{
    public delegate void LoadABCompleteHandler(ABInfo info);
    public delegate void LoadAssetCompleteHandler(Object asset);
    public delegate void LoadSpritesCompleteHandler(Sprite[] sprites);

    public enum ABExportType : byte
    {
        Asset = 1,
        Root = 2,
        Standalone = 4,
        /// <summary>
        /// RootAsset is the two bits together: Asset | Root = 1 | 2 = 3. Standalone (4) is a
        /// separate bit.
        /// </summary>
        RootAsset = Asset | Root,
    }

    public enum ELoadState
    {
        EFree,
        EPrepare,
        ELoadingAB,
        EPreloadAsset,
        ELoadingAsset,
        ECompleted
    };

    public enum ELoadAssetState : byte
    {
        EFree,
        ELoadingAsset,
        ELoadingSprite
    }

    /// <summary>
    /// Nothing is -1, so Count is 5, which is the number of effects from Cover (0) to AlphaFadeIn
    /// (4).
    /// </summary>
    enum ChangeEffectType
    {
        Nothing = -1,
        Cover = 0,
        Ghost = 1,
        Alpha = 2,
        ChangeAlphaAndColor = 3,
        AlphaFadeIn = 4,
        Count,
    }
}
