/*
 * Two render kinds: Normal is 0 and the default, Opaque is 1.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public enum RawRenderType
    {
        Normal = 0,
        Opaque
    }
}
