/*
 * Loads per-tag hair and eye color arrays from a shared asset and looks them up by tag. Init
 * starts an asynchronous load and returns at once; the callback fills both dictionaries and
 * releases the asset, so a lookup made before the callback runs finds a null dictionary and logs
 * an error. Uninit empties and drops both tables.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MEntityHeadColorInfo : MSingleton<MEntityHeadColorInfo>
    {
        public static readonly string Head_Color_Asset_Path = "HeadColor/headColorData";
        
        public Dictionary<string, float[]> dictTagToHairColorData;
        public Dictionary<string, float[]> dictTagToEyeColorData;

        public override bool Init()
        {
            MSingleton<MResLoader>.singleton.GetSharedAssetAsync<MoonSerializable.HeadColorDataAssembly>(Head_Color_Asset_Path, ".asset", (UnityEngine.Object obj, object cbObj, uint taskId) =>
            {
                MoonSerializable.HeadColorDataAssembly assemblyAsset = obj as MoonSerializable.HeadColorDataAssembly;
                if (assemblyAsset != null)
                {
                    // The capacities 1024 and 16 only presize the dictionaries; they still grow if
                    // there are more entries.
                    dictTagToHairColorData = initDict(assemblyAsset.hairDatas, 1024);
                    dictTagToEyeColorData = initDict(assemblyAsset.eyeDatas, 16);

                    MSingleton<MResLoader>.singleton.ReleaseSharedAsset(assemblyAsset);
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find HeadColorDataAssembly");
                }
            }, null);

            return base.Init();
        }

        public override void Uninit()
        {
            // The null checks let Uninit run before the load callback has filled the tables, or
            // run twice.
            if (dictTagToHairColorData != null)
            {
                dictTagToHairColorData.Clear();
                dictTagToHairColorData = null;
            }

            if (dictTagToEyeColorData != null)
            {
                dictTagToEyeColorData.Clear();
                dictTagToEyeColorData = null;
            }

            base.Uninit();
        }

        public float[] GetHairColorDataByTag(string colorTag)
        {
            return getColorDataByTag(dictTagToHairColorData, colorTag);
        }

        public float[] GetEyeColorDataByTag(string colorTag)
        {
            return getColorDataByTag(dictTagToEyeColorData, colorTag);
        }

        private Dictionary<string, float[]> initDict(MoonSerializable.HeadColorDataAssembly.Data[] datas, int capacity)
        {
            Dictionary<string, float[]> dict = new Dictionary<string, float[]>(capacity);
            // Dictionary.Add throws on a repeated uniqueTag, so each tag may appear only once per
            // array.
            foreach (var v in datas)
            {
                dict.Add(v.uniqueTag, v.colors);
            }

            return dict;
        }

        private float[] getColorDataByTag(Dictionary<string, float[]> dictTagToColorData, string tag)
        {
            // A null or empty tag returns null without logging, unlike the other misses below.
            if (string.IsNullOrEmpty(tag))
            {
                return null;
            }

            if (!IsInited)
            {
                MDebug.singleton.AddErrorLog("MEntityHeadColorInfo Singleton dont inited");
                return null;
            }

            if (dictTagToColorData == null)
            {
                MDebug.singleton.AddErrorLog("MEntityHeadColorInfo dictTagToColorData is null");
                return null;
            }

            float[] colorData = null;
            // An unknown tag logs a warning and returns null, because TryGetValue leaves colorData
            // at null.
            if (!dictTagToColorData.TryGetValue(tag, out colorData))
            {
                MDebug.singleton.AddWarningLogF("GetColorDataByTag：{0} is null", tag);
            }
            return colorData;
        }
    }
}
