/*
 * Static helpers that get or destroy the MCsUIListener on a GameObject through the base class,
 * returning null or doing nothing for a null object.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Timeline;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCsUIListener : MUIListenerBase
    {
        public static MCsUIListener Get(GameObject go)
        {
            if(null == go)
                return null;

            return GetComp<MCsUIListener>(go);
        }

        public static void Destroy(GameObject go)
        {
            if (null == go)
                return;

            DestroyComp<MCsUIListener>(go);
        }
    }
}
