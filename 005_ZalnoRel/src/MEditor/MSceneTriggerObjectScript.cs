/*
 * Component that ties a trigger object's data to a GameObject with a BoxCollider. Init copies the
 * yaw, position and box scale from the data onto the transform and links the extra data back to
 * this component. It also names the object from the id and the extra data name. The options list
 * is built without duplicates through a private set, and Clear empties both together.
 */
using System.Xml.Serialization;
using PbLocal.Xml;
using UnityEngine;
using System.Collections.Generic;
using MoonCommonLib;

namespace MEditor
{
    [RequireComponent(typeof(BoxCollider))]
    [NeverKeepFromStrip]
    public class MSceneTriggerObjectScript : MonoBehaviour
    {
        [SerializeField]
        public MSceneTriggerObjectData data = null;

        [SerializeField]
        public MSceneTriggerObjectDataEx dataEx = null;

        [SerializeField]
        public Transform rootTransform = null;

        /// <summary>
        /// Not serialized, so it starts empty on each load even when data.options already holds
        /// values.
        /// </summary>
        private HashSet<SceneTriggerObjectOpType> hashTypes = new HashSet<SceneTriggerObjectOpType>();

        public void Init(MSceneTriggerObjectData pdata,MSceneTriggerObjectDataEx pDataEx)
        {
            this.data = pdata;
            // A null extra record is replaced by an empty one, so dataEx is never null after Init.
            if (pDataEx == null)
            {
                dataEx = new MSceneTriggerObjectDataEx();
            }
            else
            {
                this.dataEx = pDataEx;
            }

            transform.rotation = Quaternion.Euler(0f, data.face, 0f);
            transform.position = PbXmlCommonFunction.ToVec3(data.position);
            // The scale is applied only when the data has a box with a scale; otherwise the
            // transform keeps its current scale.
            if (data.box != null && data.box.scale != null)
            {
                transform.localScale = PbXmlCommonFunction.ToVec3(data.box.scale);
            }
            dataEx.objectScript = this;
            // For example, id 11 with the name "Door" gives "[11]Door".
            this.gameObject.name = string.Format("[{0}]{1}", data.id, dataEx.name);
        }

        void Awake()
        {
        }


        // Use this for initialization
        void Start()
        {
        }

        public void Clear()
        {
            hashTypes.Clear();
            data.options?.Clear();
        }

        private void AddObjectOpType(SceneTriggerObjectOpType retType)
        {
            // Duplicates are checked against hashTypes only; options is created on first use.
            if (!hashTypes.Contains(retType))
            {
                if (data.options == null)
                    data.options = new List<SceneTriggerObjectOpType>();

                data.options.Add(retType);
                hashTypes.Add(retType);
            }
        }

        public void AddObjectTypeList(List<SceneTriggerObjectOpType> list)
        {
            if (list == null)
                return;

            for(int i=0,length = list.Count ;i < length;i++)
            {
                AddObjectOpType(list[i]);
            }
        }

        internal void SetReset(bool reset)
        {
            // OR keeps the flag set once any caller passes true; a later false does not clear it.
            data.reset |= reset;
        }
    }
}
