/*
 * Holds one camera field-of-view request: a target FOV, a per-step change, a recycle time and a
 * self-control flag. reset restores the defaults (token -1, FOV 30).
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class CameraFovInfo
    {
        public int token; //回收用token
        public float desFov;
        public float deltaFov;
        public float recycleTime;
        public bool selfCtrl;

        public void reset()
        {
            this.token = -1;
            this.desFov = 30f;
            this.deltaFov = 0f;
            this.recycleTime = 0f;
            this.selfCtrl = false;
        }
    }
}
