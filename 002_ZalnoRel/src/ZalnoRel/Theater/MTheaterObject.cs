/*
 * Keeps a static registry from UID to GameObject for enabled MTheaterObject components, adding on
 * enable and removing on disable. A UID already in the registry logs an error and is not added.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel.Theater
{
    public class MTheaterObject : MonoBehaviour
    {
        /// <summary>
        /// Static, so a single dictionary is shared by all instances and is never cleared here.
        /// </summary>
        public static Dictionary<int, GameObject> TheaterObjectDic = new Dictionary<int, GameObject>();

        public int UID;

        private void OnEnable()
        {
            if (TheaterObjectDic.ContainsKey(UID))
            {
                MSingleton<MDebug>.singleton.AddErrorLog($"MTheaterObject UID multiple add UID:{UID}");
                return;
            }

            TheaterObjectDic.Add(UID, gameObject);
        }

        private void OnDisable()
        {
            if (TheaterObjectDic.ContainsKey(UID))
            {
                TheaterObjectDic.Remove(UID);
            }
        }
    }
}
