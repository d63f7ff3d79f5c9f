/*
 * Editor-only companion records for scene trigger data, mostly inspector foldout flags,
 * descriptions, draw options and links back to MSceneTriggerObjectScript components. Fields marked
 * XmlIgnore are left out of XML output, while SerializeField keeps them in Unity's own
 * serialization. MSceneTriggerDataEx also holds a reflection-based helper that walks a data
 * object's public fields. It replaces every trigger object script it finds with a newly created
 * copy and keys each copy by the source id, so repeated references share one copy. That walk
 * enters lists and generic-typed fields but not plain class fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using MoonCommonLib;
using PbLocal.Xml;
using UnityEngine;

namespace MEditor
{
    [System.Serializable]
    public class MSceneTriggerConditionLuaDataEx
    {
        /// <summary>
        /// XmlSerializer omits a field whose value equals its DefaultValue. In these records the
        /// attribute value and the initializer are the same, so a freshly created object writes
        /// none of these flags.
        /// </summary>
        [SerializeField]
        [DefaultValue(false)]
        public bool stringParamFoldout = false;

        [SerializeField]
        [DefaultValue(false)]
        public bool intParamListFoldout = false;
    }

    [System.Serializable]
    public class MSceneTriggerResultDataEx
    {
        [SerializeField]
        public string desc = null;
        [SerializeField]
        [DefaultValue(0)]
        public int index = 0;
        /// <summary>
        /// Null until assigned; a DrawBoxInfo, once created, sets its own defaults in its
        /// constructor.
        /// </summary>
        [SerializeField]
        public DrawBoxInfo drawBoxInfo = null;
        [SerializeField]
        [DefaultValue(true)]
        public bool selfFoldout = true;
        /// <summary>
        /// All per-result-type extras are created up front, so each one is non-null whichever
        /// result type the editor shows.
        /// </summary>
        [SerializeField]
        public MSceneTriggerResultLuaDataEx luaData = new MSceneTriggerResultLuaDataEx();
        [SerializeField]
        public MSceneTriggerResultTeleportDoorDataEx teleportDoorData = new MSceneTriggerResultTeleportDoorDataEx();
        [SerializeField]
        public MSceneTriggerResultTransPositionDataEx transPositionData = new MSceneTriggerResultTransPositionDataEx();
        [SerializeField]
        public MSceneTriggerResultAnimationDataEx animationData = new MSceneTriggerResultAnimationDataEx();

        /// <summary>
        /// Scene object reference kept by Unity serialization but not written to XML, since it
        /// points at a live component.
        /// </summary>
        [XmlIgnore]
        [SerializeField]
        public MSceneTriggerObjectScript objectScript = null;
        /// <summary>
        /// Left out of XML output; it is null until something fills it.
        /// </summary>
        [XmlIgnore]
        public List<MSceneTriggerObjectScript> objectScriptList = null;
    }

    [System.Serializable]
    public class MSceneTriggerConditionDataEx
    {
        [SerializeField]
        public string desc = null;
        [SerializeField]
        [DefaultValue(0)]
        public int index = 0;
        [SerializeField]
        public DrawBoxInfo drawBoxInfo = null;
        [SerializeField]
        [DefaultValue(true)]
        public bool selfFoldout = true;
        [SerializeField]
        public MSceneTriggerConditionLuaDataEx luaData = new MSceneTriggerConditionLuaDataEx();

        [XmlIgnore]
        [SerializeField]
        public MSceneTriggerObjectScript objectScript = null;
    }

    [System.Serializable]
    public class MSceneTriggerTimingDataEx
    {
        [SerializeField]
        public string desc = null;

        [SerializeField]
        [DefaultValue(0)]
        public int index = 0;
        [SerializeField]
        public DrawBoxInfo drawBoxInfo = null;
        /// <summary>
        /// Starts as an empty list, not null, so conditions can be appended straight away.
        /// </summary>
        [SerializeField]
        public List<MSceneTriggerConditionDataEx> conditionList = new List<MSceneTriggerConditionDataEx>();

        [SerializeField]
        [DefaultValue(true)]
        public bool conditionFoldout = true;

        [SerializeField]
        [DefaultValue(true)]
        public bool selfFoldout = true;

        [XmlIgnore]
        [SerializeField]
        public MSceneTriggerObjectScript objectScript = null;
    }

    [System.Serializable]
    public class MSceneTriggerRunResultsDataEx
    {
        [SerializeField]
        [DefaultValue(true)]
        public bool weightsFoldout = true;

        [SerializeField]
        [DefaultValue(true)]
        public bool runResultsFoldout = true;       
    }

    [System.Serializable]
    public class MSceneTriggerDataEx
    {
        [SerializeField]
        [DefaultValue(false)]
        public bool reset = false;

        /// <summary>
        /// Returns the copy made for srcScript, creating it on first request. The dictionary is
        /// keyed by the source data id, so every later reference to the same source gets the same
        /// copy. The new copy takes a fresh id from uniqueId.
        /// </summary>
        private MSceneTriggerObjectScript GetOrCreateScript(MSceneTriggerObjectScript srcScript,ref int uniqueId,Dictionary<int ,MSceneTriggerObjectScript> outCopyObject)
        {
            MSceneTriggerObjectScript dstScript = null;
            if(!outCopyObject.TryGetValue(srcScript.data.id,out dstScript))
            {
                MSceneTriggerObjectData objData = MSceneDataPbTool.Clone(srcScript.data);
                // Pre-increment assigns the next id and advances the counter; for example, a
                // counter of 10 gives the copy id 11 and leaves uniqueId at 11 for the next copy.
                objData.id = ++uniqueId;
                MSceneTriggerObjectDataEx objDataEx = EditorResources.Clone<MSceneTriggerObjectDataEx>(srcScript.dataEx);

                // Each copy gets its own new GameObject, which Init then moves and renames from
                // the cloned data.
                GameObject objGameObj = new GameObject();
                dstScript = objGameObj.AddComponent<MSceneTriggerObjectScript>();
                dstScript.Init(objData, objDataEx);
                // The source id, not the new id, is the key, so lookups are made with the id of
                // the original.
                outCopyObject.Add(srcScript.data.id, dstScript);
            }
            return dstScript;
        }

        /// <summary>
        /// Walks the public fields of checkData and swaps each MSceneTriggerObjectScript reference
        /// for its copy from GetOrCreateScript, recursing into list elements and generic-typed
        /// values. Plain non-generic class fields are not entered. A null checkData ends the walk.
        /// </summary>
        private void CopyTriggerObject(object checkData ,ref int uniqueId, Dictionary<int, MSceneTriggerObjectScript> outCopyObject)
        {
            if (checkData == null)
                return;
            FieldInfo[] fields = checkData.GetType().GetFields();
            for(int i=0;i < fields.Length;i++)
            {
                FieldInfo memberInfo = fields[i];
                Type memberType = memberInfo.FieldType;
                //MSceneTriggerObjectScript
                if(memberType == typeof(MSceneTriggerObjectScript))
                {
                    MSceneTriggerObjectScript script = memberInfo.GetValue(checkData) as MSceneTriggerObjectScript;
                    if (script == null)
                        continue;
                    MSceneTriggerObjectScript objScript = GetOrCreateScript(script, ref uniqueId, outCopyObject);
                    // Writes the copy back into the field, so checkData then points at the new
                    // object instead of the source.
                    memberInfo.SetValue(checkData, objScript);
                }
                else if(memberType.GetInterface("IList") == typeof(IList))
                {
                    IList iList = memberInfo.GetValue(checkData) as IList;
                    int index = 0;
                    if(iList != null)
                    {
                        foreach(var data in new ArrayList(iList))
                        {
                            if (data == null)
                            {
                                // The index still advances past null entries so that it keeps
                                // matching the entry's position in iList.
                                index++;
                                continue;
                            }
                            if (data is MSceneTriggerObjectScript)
                            {
                                MSceneTriggerObjectScript srcScript = data as MSceneTriggerObjectScript;
                                MSceneTriggerObjectScript objScript = GetOrCreateScript(srcScript, ref uniqueId, outCopyObject);

                                // Writing back to iList while foreach runs over a copy of the list,
                                // so a change to the list made by an indexed set does not break
                                // the enumerator.
                                iList[index] = objScript;
                            }
                            else
                            {
                                // Non-script entries, such as nested condition records, are
                                // searched for script references in turn.
                                CopyTriggerObject(data, ref uniqueId, outCopyObject);
                            }
                            index++;
                        }
                    }
                }
                else if(memberType.IsGenericType)
                {
                    object objValue = memberInfo.GetValue(checkData);
                    CopyTriggerObject(objValue, ref uniqueId, outCopyObject);
                }
                

            }
        }

        [SerializeField]
        public string triggerName = "Trigger";

        [SerializeField]
        [DefaultValue(true)]
        public bool timingFoldout = true;

        [SerializeField]
        [DefaultValue(true)]
        public bool resultFoldout = true;

        [SerializeField]
        [DefaultValue(0)]
        public int index = 0;

        [SerializeField]
        public MSceneTriggerRunResultsDataEx runResults = new MSceneTriggerRunResultsDataEx();
    }

    [System.Serializable]
    public class MSceneTriggerGroupDataEx
    {
        [SerializeField]
        public string dir = null;

        [SerializeField]
        public string groupName = "TriggerGroup";
    }

    [System.Serializable]
    public class DrawBoxInfo
    {
        [SerializeField]
        [DefaultValue(true)]
        public bool enable_check_time = true;
        
        [SerializeField]
        [DefaultValue(true)]
        public bool enable_player_limit = true;
        [SerializeField]
        [DefaultValue(true)]
        public bool enable_interrupt = true;
        [SerializeField]
        [DefaultValue(false)]
        public bool foldout = false;

        [SerializeField]
        [DefaultValue(false)]
        public bool modify_button_info = false;

        /// <summary>
        /// Sets the three enable flags to true and modify_button_info to false, which are the same
        /// values as the initializers; foldout keeps its initializer value of false.
        /// </summary>
        public DrawBoxInfo() {
            enable_check_time = true;
            enable_player_limit = true;
            enable_interrupt = true;
            modify_button_info = false;
        }
    }

    [System.Serializable]
    public class MSceneTriggerObjectDataEx
    {
        [SerializeField]
        public string name = null;
        [SerializeField]
        public string dir = null;
        [SerializeField]
        [DefaultValue(false)]
        public bool isWaveCreate = false;
        [SerializeField]
        public string waveNamePre = null;

        [SerializeField]
        [DefaultValue(false)]
        public bool onlyClient = false;
        [SerializeField]
        [DefaultValue(false)]
        public bool isNeedModel = false;
        [SerializeField]
        [DefaultValue(false)]
        public bool isNeedFx = false;
        [SerializeField]
        [DefaultValue(false)]
        public bool isNeedAudio = false;
        [SerializeField]
        [DefaultValue(false)]
        public bool isFxScaleSameAsObjScale = false;
        [SerializeField]
        public List<bool> isFxScaleSameAsObjScaleList = null;
        [SerializeField]
        [DefaultValue(false)]
        public bool isSkillCastPoint = false;
        /// <summary>
        /// Back-reference that MSceneTriggerObjectScript.Init points at the component which owns
        /// this record.
        /// </summary>
        [SerializeField]
        [XmlIgnore]
        public MSceneTriggerObjectScript objectScript = null;
    }
}
