/*
 * Maps trigger object operation types and run-results types to helper instances, and gathers
 * trigger object scripts from any data object. The static constructor scans the executing assembly
 * once, before either lookup is used. Lookups that find no helper log an error and return null.
 * GetAllSceneTriggerObject walks public fields by reflection, through enumerables and class-typed
 * values. It collects each MSceneTriggerObjectScript it meets without descending into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using MoonCommonLib;
using PbLocal.Xml;

namespace MEditor
{
    public class MSceneTriggerDataTool
    {
        private static Dictionary<SceneTriggerObjectOpType, ISceneTriggerObjectOpData> objectDataToolDict = null;
        private static Dictionary<SceneTriggerRunResultsType, ISceneTriggerRunResultsData> runResultsToolDict = null;

        static MSceneTriggerDataTool()
        {
            // 初始化执行
            objectDataToolDict = new Dictionary<SceneTriggerObjectOpType, ISceneTriggerObjectOpData>();
            runResultsToolDict = new Dictionary<SceneTriggerRunResultsType, ISceneTriggerRunResultsData>();
            var assembly = Assembly.GetExecutingAssembly();
            var typeList = assembly.GetTypes();
            foreach (Type type in typeList)
            {
                // A type implementing both interfaces is only registered here, because of the
                // else-if below.
                if (type.GetInterface("ISceneTriggerObjectOpData") != null)
                {
                    var attrList = type.GetCustomAttributes<MSceneTriggerObjectOpAttribute>();
                    foreach (var attr in attrList)
                    {
                        // A new instance is created for each attribute on the type. A later type
                        // with the same key replaces the earlier entry.
                        objectDataToolDict[attr.type] = Activator.CreateInstance(type) as ISceneTriggerObjectOpData;
                    }
                }
                else if (type.GetInterface("ISceneTriggerRunResultsData") != null)
                {
                    // attr is used without a null check, so every run-results implementation needs
                    // this attribute for the static constructor to complete.
                    var attr = type.GetCustomAttribute<MSceneTriggerRunResultsAttr>();
                    runResultsToolDict[attr.type] = Activator.CreateInstance(type) as ISceneTriggerRunResultsData;
                }
            }


            var conditionTypes = Enum.GetValues(typeof(SceneTriggerConditionType));
            int maxCount = 0;
            foreach (SceneTriggerConditionType type in conditionTypes)
            {
                if ((int)type > maxCount)
                    maxCount = (int)type;
            }
        }

        public static ISceneTriggerRunResultsData GetDataHelper(SceneTriggerRunResultsType type)
        {
            ISceneTriggerRunResultsData impl = null;
            if (runResultsToolDict.TryGetValue(type, out impl))
            {
                return impl;
            }

            // Callers receive null after this log and must check for it.
            MDebug.singleton.AddErrorLogF("can't find {0} data impl", type.ToString());
            return null;
        }

        public static ISceneTriggerObjectOpData GetDataHelper(SceneTriggerObjectOpType type)
        {
            ISceneTriggerObjectOpData impl = null;
            if (objectDataToolDict.TryGetValue(type,out impl))
            {
                return impl;
            }

            MDebug.singleton.AddErrorLogF("can't find {0} data impl", type.ToString());
            return null;
        }

        /// <summary>
        /// 获取当前数据下所有挂框引用对象
        /// </summary>
        /// <param name="dataEx"></param>
        /// <param name="outList"></param>
        public static void GetAllSceneTriggerObject(object dataEx, List<MSceneTriggerObjectScript> outList)
        {
            if(dataEx == null)
            {
                return;
            }

            // A script is collected whole; its own fields are not searched.
            if(dataEx is MSceneTriggerObjectScript)
            {
                outList.Add(dataEx as MSceneTriggerObjectScript);
                return;
            }

            FieldInfo[] fits = dataEx.GetType().GetFields();
            for(int i=0,length = fits.Length;i < length;i++)
            {
                FieldInfo fieldInfo = fits[i];
                Type fileType = fieldInfo.FieldType;
                // Any enumerable field is walked element by element, so a string field is visited
                // one character at a time, and each character adds nothing.
                if (fileType.GetInterface("IEnumerable") == typeof(IEnumerable))
                {
                    IEnumerable enumrable = fieldInfo.GetValue(dataEx) as IEnumerable;
                    if (enumrable != null)
                    {
                        foreach (var obj in enumrable)
                            GetAllSceneTriggerObject(obj, outList);
                    }
                }
                else if(fileType.IsClass)
                {
                    GetAllSceneTriggerObject(fieldInfo.GetValue(dataEx), outList);
                }
            }            
        }
    }
}
