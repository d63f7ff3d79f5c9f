/*
 * Extension Clone methods copy scene wall and trigger records. A wall copy gets the shared fields
 * plus only the payload matching its wallType. Trigger objects and run results copy their fixed
 * fields, then pass each type in options (or run_results_type) to the helper from
 * MSceneTriggerDataTool.GetDataHelper for the type-specific part. Model and fx clones return the
 * source instance itself, or null when it has no model path or fx id, so empty parts drop out of
 * the copy. Nested objects are assigned rather than cloned.
 */
using System;
using System.Collections.Generic;
using PbLocal.Xml;

namespace MEditor
{
    public static class MSceneDataPbTool
    {
        private static void ClearCopy(MSceneWallData srcData, ref MSceneWallData dstData)
        {
            dstData.wallType = srcData.wallType;
            dstData.id = srcData.id;
            dstData.pos = srcData.pos;
            dstData.face = srcData.face;
            dstData.scale = srcData.scale;
            dstData.moreBoxDatas = srcData.moreBoxDatas;
            dstData.isTrs = srcData.isTrs;
            dstData.isDynamic = srcData.isDynamic;
            dstData.shape_type = srcData.shape_type;

            // Only the payload field for the current wallType is carried over. For example, a
            // SceneWallType_Photo wall gets photoId but not FogData, and any type reaching default
            // gets no payload at all.
            switch (dstData.wallType)
            {
                case SceneWallType.SceneWallType_TransPosition:
                    dstData.sceneTransPositionData = srcData.sceneTransPositionData;
                    break;
                case SceneWallType.SceneWallType_SceneObj:
                    dstData.SceneObjData = srcData.SceneObjData;
                    break;
                case SceneWallType.SceneWallType_FogTrigger:
                    dstData.FogData = srcData.FogData;
                    break;
                case SceneWallType.SceneWallType_Photo:
                    dstData.photoId = srcData.photoId;
                    break;
                case SceneWallType.SceneWallType_BattlePowerStone:
                    dstData.powerStoneData = srcData.powerStoneData;
                    break;
                case SceneWallType.SceneWallType_BattleSummonStone:
                    dstData.summonStoneData = srcData.summonStoneData;
                    break;
                case SceneWallType.SceneWallType_Fishpond:
                    dstData.fishpondData = srcData.fishpondData;
                    break;
                case SceneWallType.SceneWallType_AnimWall:
                    dstData.AnimData = srcData.AnimData;
                    break;
                case SceneWallType.SceneWallType_DungeonResult:
                    dstData.dungeonWallFxId = srcData.dungeonWallFxId;
                    break;
                case SceneWallType.SceneWallType_DistortedLight:
                    dstData.light = srcData.light;
                    break;
                default:                   
                    break;
            }
        }

        /// <summary>
        /// 拷贝机关数据
        /// </summary>
        public static MSceneWallData Clone(this MSceneWallData srcData)
        {
            MSceneWallData dstData = new MSceneWallData();
            ClearCopy(srcData, ref dstData);
            return dstData;
        }

        /// <summary>
        /// 拷贝触发器执行结果数据
        /// </summary>
        public static MSceneTriggerRunResultsData Clone(this MSceneTriggerRunResultsData srcData)
        {
            MSceneTriggerRunResultsData dstData = new MSceneTriggerRunResultsData();
            // The type is set before the helper runs, and the helper is chosen by that same type.
            dstData.run_results_type = srcData.run_results_type;
            MSceneTriggerDataTool.GetDataHelper(srcData.run_results_type).Copy(srcData, dstData);
            return dstData;
        }

        /// <summary>
        /// 拷贝机关模型
        /// </summary>
        public static MSceneTriggerObjectModelData Clone(this MSceneTriggerObjectModelData srcData)
        {
            // A null or empty model_path drops the model. Otherwise the same instance is returned,
            // so source and copy share one model object.
            if (string.IsNullOrEmpty(srcData.model_path))
            {
                return null;
            }
            return srcData;
        }

        /// <summary>
        /// 拷贝触发器特效
        /// </summary>
        public static MSceneFxData Clone(this MSceneFxData srcData)
        {
            // An fx_id of 0 turns the entry into null, so a copied fx_list can hold null items.
            if (srcData.fx_id == 0)
            {
                return null;
            }
            else if (srcData.offset != null && Math.Abs(srcData.offset.x) < 0.001 && Math.Abs(srcData.offset.y) < 0.001 && Math.Abs(srcData.offset.z) < 0.001)
            {
                // Offsets whose components are all within 0.001 of zero are cleared on the source
                // object itself, which is also the returned object. For example, (0.0005, 0, 0)
                // becomes null, while (0.002, 0, 0) is kept.
                srcData.offset = null;
            }
            return srcData;
        }

        /// <summary>
        /// 拷贝触发器数据
        /// </summary>
        public static MSceneTriggerObjectData Clone(this MSceneTriggerObjectData srcData)
        {
            MSceneTriggerObjectData dstData = new MSceneTriggerObjectData();
            dstData.id = srcData.id;
            dstData.ignore_init = srcData.ignore_init;
            // The options list is shared by reference. The options loop below reads it from the
            // source.
            dstData.options = srcData.options;
            dstData.position = srcData.position;
            dstData.face = srcData.face;
            // The model ends up null both when it is missing and when its path is empty.
            dstData.model = srcData.model != null ? srcData.model.Clone() : null;
            if (srcData.fx_list != null)
            {
                dstData.fx_list = new List<MSceneFxData>();
                foreach (var item in srcData.fx_list)
                {
                    dstData.fx_list.Add(item.Clone());
                }
            }
            if (srcData.audio_list != null)
            {
                // A new list is made, so adding or removing entries in one object's audio_list
                // does not change the other's.
                dstData.audio_list = new List<string>();
                foreach (var item in srcData.audio_list)
                {
                    dstData.audio_list.Add(item);
                }
            }

            dstData.elf_id = srcData.elf_id;
            dstData.init_invisible = srcData.init_invisible;
            dstData.shape_type = srcData.shape_type;
            dstData.skill_cast_key = srcData.skill_cast_key;

            if (srcData.options != null)
            {
                foreach (var type in srcData.options)
                {
                    // Helpers run in the order of options. A type listed twice runs its helper
                    // twice, and a later copy can overwrite fields set by an earlier one.
                    MSceneTriggerDataTool.GetDataHelper(type).Copy(srcData, dstData);
                }
            }

            return dstData;
        }
    }
}
