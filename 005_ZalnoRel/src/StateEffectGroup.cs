/*
 * Serializable settings for one spawned effect: prefab, handle, delay, start and target offsets
 * and rotations, optional boost entries, and curves over duration. BoostData holds one boost's
 * angle range, speed, delay, acceleration and guidance, with range limits in the Inspector.
 */
using System;

using UnityEngine;

[System.Serializable]
public class StateEffectGroup {
    public float delay;
    public GameObject prefab;
    public string handle;

    /// <summary> 起始偏移 </summary>
    public Vector3 spawnPos;
    /// <summary> 起始旋转 </summary>
    public Vector3 spawnRot;
    /// <summary> 目标偏移 </summary>
    public Vector3 finalPos;
    /// <summary> 目标旋转 </summary>
    public Vector3 finalRot;
    /// <summary> 使用推进动力 </summary>
    [Tooltip("使用推进动力")]
    public bool useBoost;
    public BoostData[] boosts;

    /// <summary> 偏移,旋转,音调:时长 </summary>
    public float duration = 1;
    /// <summary> 空间变化 </summary>
    public AnimationCurve forwardCurve = new AnimationCurve(new[]{
        new Keyframe(0, 0, 1, 1),
        new Keyframe(1, 1, 1, 1)
    });
    /// <summary>
    /// Like the other curves, this defaults to a linear ramp from 0 to 1, with each key's tangent
    /// slope set to 1.
    /// </summary>
    public AnimationCurve heightCurve = new AnimationCurve(new[]{
        new Keyframe(0, 0, 1, 1),
        new Keyframe(1, 1, 1, 1)
    });
    /// <summary> 旋转变化 </summary>
    public AnimationCurve rotateCurve = new AnimationCurve(new[]{
        new Keyframe(0, 0, 1, 1),
        new Keyframe(1, 1, 1, 1)
    });
    /// <summary> 音调变化 </summary>
    public AnimationCurve pitchCurve = new AnimationCurve(new[]{
        new Keyframe(0, 0, 1, 1),
        new Keyframe(1, 1, 1, 1)
    });
}

/// <summary>
/// Serializable element type of the boosts array.
/// </summary>
[System.Serializable]
public class BoostData {
    [Tooltip("分量随机角，垂直方向(X)，水平方向(Y)")]
    public Vector2 angleRange;
    [Tooltip("初速度计量")]
    public float speed;
    [Tooltip("启动延迟")]
    public float delay;
    [Tooltip("加速率(负值为减速)")]
    [Range(-10, 10)]
    public float acceleration;
    [Tooltip("制导能力")]
    [Range(0, 1)]
    public float traceAbility;
}
