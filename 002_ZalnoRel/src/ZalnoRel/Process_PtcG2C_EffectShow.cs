/*
 * Handles the effect-show notification; Process returns without reading the packet.
 */
using UnityEngine;
using ZalnoRel;

namespace ZalnoRel
{
    class Process_PtcG2C_EffectShow
    {
        static public void Process(PtcG2C_EffectShow roPtc)
        {
        }
    }
}
