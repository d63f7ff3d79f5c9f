/*
 * Preload kinds numbered 0 to 3, with Count at 4, the number of kinds.
 */
using System;
using Object = UnityEngine.Object;

namespace ZalnoRel
{
    public enum PreloadType
    {
        PlayableAsset=0,
        BindingModel,
        BindingParent,
        BindingImage,
        Count,
    }
}
