/*
 * Holds five parallel arrays of RectTransform layout values; copying the struct shares the arrays
 * rather than their contents.
 */
using UnityEngine;

namespace ZalnoRel
{
    public struct SkillRectTransInfo
    {
        public Vector2[] anchoredPosList;

        public Vector2[] pivotList;

        public Vector2[] anchorMinList;

        public Vector2[] anchorMaxList;

        public Vector3[] localScaleList;
    }
}
