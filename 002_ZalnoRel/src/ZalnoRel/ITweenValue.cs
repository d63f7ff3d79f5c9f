/*
 * An internal tween target that applies a float percentage and reports its duration, its
 * time-scale choice and whether its target is valid.
 */
using DG.Tweening;
using UnityEngine;

namespace ZalnoRel
{
    internal interface ITweenValue
    {
        void TweenValue(float floatPercentage);
        bool ignoreTimeScale { get; }
        float duration { get; }
        bool ValidTarget();
    }
}
