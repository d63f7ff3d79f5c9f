/*
 * Plain holder pairing an effect ID and an mnEffectId with their RawImage targets, plus a play
 * time that starts at -1.
 */
using Config;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MapEffectObj
    {
        public RawImage rawImg;//贴图
        public RawImage mnRawImg;//蒙版贴图

        public int effectId;//特效ID
        public int mnEffectId;//蒙版特效ID

        public float playTime = -1f;//播放时间

        #region 对象池
        public void Init()
        {
        }
        #endregion
    }
}
