/* 该文件定义所有和动画片段相关的结构体
 */

using UnityEngine;
using System;

namespace ROCGPUSkinning
{
    public class GPUSkinningAnimationClip : ScriptableObject
    {
        /// <summary>
        /// One ClipSample per action; as a ScriptableObject field, the array is serialized with the
        /// asset.
        /// </summary>
        public ClipSample[] clipSamples;
    }

    /// <summary>
    /// 一个动画采样片段信息
    /// </summary>
    [Serializable]
    public class ClipSample//单独一个动作文件的所有信息
    {

        public String name;
        public int followID;
        public Frame[] frames;
        public Vector3 textureOffset;
    }
}
