/*
 * Unity asset that lists prefabs as Name/Path pairs. The asset's file name and suffix are static
 * fields copied from PathSetting constants.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace ZalnoRel
{
    [Serializable]
    public class FxNamePath : ScriptableObject
    {
        public List<PrefabInfo> FxInfoList;

        [Serializable]
        public class PrefabInfo
        {
            public string Name;
            public string Path;
        }

        public static string FileName = PathSetting.ASSET_NAME;
        public static string FileSuffix = PathSetting.ASSET_SUFFIX;
    }
}
