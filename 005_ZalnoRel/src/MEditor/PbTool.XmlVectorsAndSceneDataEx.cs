/*
 * Converts between Unity Vector3/Vector4 and the f3/f4 types, and declares a serializable
 * container for a scene's ids plus its wave and trigger-object lists. Only the Vector3-to-f3
 * direction rounds each component to two decimals.
 */
using PbLocal.Xml;
using UnityEngine;

namespace MEditor
{
    public static class PbXmlCommonFunction
    {
        public static Vector3 ToVec3(this f3 value)
        {
            return new Vector3(value.x, value.y, value.z);
        }

        public static Vector4 ToVec4(this f4 value)
        {
            return new Vector4(value.x, value.y, value.z, value.w);
        }

        /// <summary>
        /// Rounds in place to two decimal places using Math.Round's default midpoint rule, so
        /// 3.14159 becomes 3.14.
        /// </summary>
        public static void OnSaveFloat(this ref float x)
        {
            x = (float) System.Math.Round((double) x, 2);
        }

        public static void OnSaveF3(this f3 value)
        {
            value.x.OnSaveFloat();
            value.y.OnSaveFloat();
            value.z.OnSaveFloat();
        }

        public static f3 ToF3(this Vector3 value)
        {
            f3 newValue = new f3();
            newValue.x = value.x;
            newValue.y = value.y;
            newValue.z = value.z;
            // Components are rounded before returning, so (0.126, 2.3333, 5) comes back as (0.13,
            // 2.33, 5); ToF4 below copies its four components without this step.
            newValue.OnSaveF3();
            return newValue;
        }

        public static f4 ToF4(this Vector4 value)
        {
            f4 newValue = new f4();
            newValue.x = value.x;
            newValue.y = value.y;
            newValue.z = value.z;
            newValue.w = value.w;
            return newValue;
        }
    }

    [System.Serializable]
    public class MSceneDataEx
    {
        /// <summary>
        /// The DefaultValue attributes restate the field initializers: 0 for each id and 1000 for
        /// maxId.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((uint) (0))]
        [UnityEngine.SerializeField] public uint sceneId = 0;

        [System.ComponentModel.DefaultValueAttribute((uint) (0))]
        [UnityEngine.SerializeField] public uint dungeonsId = 0;

        [System.ComponentModel.DefaultValueAttribute((int) (0))]
        [UnityEngine.SerializeField] public int minId = 0;

        [System.ComponentModel.DefaultValueAttribute((int) (1000))]
        [UnityEngine.SerializeField]
        public int maxId = 1000;

        /// <summary>
        /// All three lists are created empty at construction, so a new instance can be iterated
        /// without a null check.
        /// </summary>
        [UnityEngine.SerializeField]
        public System.Collections.Generic.List<MSceneWaveDataEx> waveDataEx =
            new System.Collections.Generic.List<MSceneWaveDataEx>();

        [UnityEngine.SerializeField]
        public System.Collections.Generic.List<MSceneTriggerObjectDataEx> triggerObjectList =
            new System.Collections.Generic.List<MSceneTriggerObjectDataEx>();

        [UnityEngine.SerializeField]
        public System.Collections.Generic.List<MSceneTriggerObjectDataEx> clientTriggerObjectList =
            new System.Collections.Generic.List<MSceneTriggerObjectDataEx>();
    }
}
