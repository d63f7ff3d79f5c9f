/*
 * Two seat animation kinds, ChangeAction at 0 as default and ChangeCommonBody at 1.
 */
using DG.Tweening;
using CFG.SceneObjParam;
using UnityEngine;

namespace ZalnoRel
{
    public enum SceneSeatAnimType
    {
        ChangeAction,//替换动作
        ChangeCommonBody//替换body动作
    }
}
