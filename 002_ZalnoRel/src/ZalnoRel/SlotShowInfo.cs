/*
 * Slot display settings; a copy of this struct shares the same slotTrans list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public struct SlotShowInfo
    {
        public int Count;

        public bool ShowSwap;

        public bool ShowAnim;

        public List<RectTransform> slotTrans;
    }
}
