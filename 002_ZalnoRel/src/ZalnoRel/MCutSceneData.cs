/*
 * Serializable records that describe a cutscene: its scene, its tracks of models and virtual
 * cameras with their animation and camera clips, hang points and display options.
 * MCutSceneAssetMgr reads them from a .bytes file. MCutSceneHelper adds static helpers used with
 * them: whether the editor is in the "tmp" scene mode, a packed uid for a model, the lookup of a
 * camera, model or post volume transform under a cutscene root, and the post profile path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    [Serializable]
    public class MCutSceneGoModel
    {
        public int modelIndex;
        public int dollyIndex;
    }

    [Serializable]
    public class MCutSceneData
    {
        public string scenePath;
        /// <summary>
        /// Each track's modelData decides which players, monsters and NPCs MCutSceneAssetMgr
        /// preloads for the cutscene.
        /// </summary>
        public List<MCutSceneTrack> trackList;
        public MCutSceneFlareData flareData;
        public bool canJump;
        public Vector3 offsetPos;
        public Quaternion offsetRot;
        public List<MCutSceneGoModel> goList;
        public bool HideSkyBox;
        /// <summary>
        /// 版本
        /// 读取时，为空，则赋值为空
        /// </summary>
        [DefaultValue(0)]
        public int Version=0;
        /// <summary>
        /// 根节点标记
        /// </summary>
        [DefaultValue(0)]
        public ECutSceneRootType RootBit = 0;
    }

    [Serializable]
    public class MCutSceneFlareData
    {
        public string selfPath;
        public string flarePath;
    }

    [Serializable]
    public class MCutSceneSpineData
    {
        public int id = 0;
        public string path = null;
    }

    [Serializable]
    public class MCutSceneTrack
    {
        public CStrackType type;
        public MCutSceneModelData modelData;
        public MCutSceneVirtualCameraData vcData;
        public List<MCutSceneAnimClip> modelClips;
        public List<MCutSceneVirCamClip> vcClips;
        public bool isMoveAnim;
        public int hangPointId;
        public MCutSceneSpineData spineData;
    }

    [Serializable]
    public class MCutSceneAnimClip
    {
        public int id;
        public string path;
    }

    [Serializable]
    public class MCutSceneModelData
    {
        public CSmodelType goType;
        public int goId;
        public string goPath;
        public CSsex goSex;
        public string goPro;
        public int goIndex;
        /// <summary>
        /// Players with isReal set are not preloaded by MCutSceneAssetMgr.
        /// </summary>
        public bool isReal;
        public bool isOutline;
        public bool beforeTsfPro;
        public bool notWeapon;
        public List<MCutSceneHangPointData> hangPoints;
        [DefaultValue(-1)]
        public int parentGoIndex = -1;
    }

    [Serializable]
    public class MCutSceneHangPointData
    {
        public int hangId;
        public Vector3 pos;
    }

    [Serializable]
    public class MCutSceneVirCamClip
    {
        public int id;
        public string path;
        public int index;
        public int dollyId;
        public int priority;
        /// <summary>
        /// The DefaultValue attributes in this file match the field initializers, so a field
        /// omitted on read and a fresh instance agree.
        /// </summary>
        [DefaultValue(-1)]
        public int followId = -1;
        [DefaultValue(-1)]
        public int lookId = -1;
        [DefaultValue(-1)]
        public int hangPointId = -1;
        public bool isLookHangPoint = false;
    }

    [Serializable]
    public class MCutSceneVirtualCameraData
    {
        public string vcPath;
        public int vcIndex;
        public int dollyId;
    }

    [Serializable]
    public class MCutSceneImageTrackInitParam
    {
        public int Type;
        public float FloatValue;
        public Vector3 VecValue;
    }

    [Serializable]
    public class MCutSceneImageTrackInitParams
    {
        public MCutSceneImageTrackInitParam[] Params;
    }

    public static class MCutSceneHelper
    {
        /// <summary>
        /// True only in the editor while the active scene is named "tmp"; a player build always
        /// gets false. When true, GetParent looks objects up under the cutscene root instead of
        /// using the live game camera and entities.
        /// </summary>
        public static bool IsRes
        {
            get
            {
                if (Application.isEditor)
                {
                    return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "tmp";
                }
                return false;
            }
        }

        public static string filePath;
        public static readonly string ctrlPath = "Controller/MCutSceneAnimator";
        public static readonly string stateName = "Action";

        public static ulong GetModeUid(CSmodelType type, int id, CSsex sex = CSsex.Male)
        {
            // Puts the type in the upper 32 bits and the id shifted left by one, plus the sex
            // value, in the lower bits; type 2 with id 5 gives (2 << 32) + 10 + sex.
            ulong uid = (ulong)type;
            uid = uid << 32;
            uid += (((ulong)id << 1) + (ulong)sex);
            return uid;
        }

        public static Transform GetParent(GameObject root, CSobjType type, int index)
        {
            // A null root returns null for every type, MainCamera included, even though its
            // runtime answer does not use root.
            if (root == null)
            {
                return null;
            }

            if (type == CSobjType.MainCamera)
            {
                if (IsRes)
                {
                    return root.transform.Find("MainCamera");
                }
                else
                {
                    return MSingleton<MScene>.singleton.GameCamera.UCam.gameObject.transform;
                }
            }
            else if (type == CSobjType.VirtualCamera)
            {
                // Virtual cameras are named Vc plus the index under VcRoot; without VcRoot the
                // call falls through to null.
                Transform parent = root.transform.Find("VcRoot");
                if (parent)
                {
                    return parent.Find("Vc" + index);
                }
            }
            else if (type == CSobjType.Model)
            {
                // Both model modes need a GoRoot child. In resource mode ModelRoot{index} is
                // searched for under it and its direct child Model{index} is returned. At runtime
                // the index goes to MCutSceneMgr.GetEntity, and the entity's model transform is
                // returned, or null when either is missing.
                Transform parent = root.transform.Find("GoRoot");
                if (parent)
                {
                    if (IsRes)
                    {
                        GameObject pa = GameObjectEx.FindObjectInChild(parent.gameObject, "ModelRoot" + index, true);
                        if (pa == null)
                        {
                            return null;
                        }
                        return pa.transform.Find("Model" + index);
                    }
                    else
                    {
                        MEntity entity = MCutSceneMgr.singleton.GetEntity(index);
                        if (entity == null || entity.Model.Trans == null)
                        {
                            return null;
                        }
                        return entity.Model.Trans;
                    }
                }
            }
            else if (type == CSobjType.PostVolume)
            {
                return root.transform.Find("PostVolume");
            }
            // Any other object type returns null.
            return null;
        }

        public static string GetPostProfile(string fileName)
        {
            // Only the relative resource path is built; no suffix is added.
            return "PostProfile/" + fileName;
        }
    }
}
