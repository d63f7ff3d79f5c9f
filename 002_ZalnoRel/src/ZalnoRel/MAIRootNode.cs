/*
 * Root of an AI tree. It holds a single child, a shared data block and a table of declared tree
 * variables. Initialize reads protobuf variable entries into that table, MergeSubTreeVariables
 * overlays a subtree's entries, and SetVariables writes them into MSharedData. Update passes ticks
 * to the child. Only the constructor creates the shared data, so after UnInit both Initialize and
 * SetVariables return false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAIRootNode : MAINodeBase
    {
        /// <summary>
        /// Keys are a two-character type prefix plus the variable name, such as "F_speed"; values
        /// are the raw protobuf value, or an empty string when it is missing. A later entry with
        /// the same key overwrites an earlier one.
        /// </summary>
        public Dictionary<string, object> _variables = new Dictionary<string, object>();
        protected MAINodeBase _child;
        protected MSharedData _sharedData;
        protected string _treeName;
        public MAIRootNode()
        {
            _child = null;
            _nodeType = MNodeType.kNodeTypeRoot;
            _sharedData = new MSharedData();
        }

        /// <summary>
        /// The child is uninitialised before it is recycled into its own pool.
        /// </summary>
        public override void UnInit()
        {
            if (_sharedData != null)
            {
                _sharedData = null;
            }
            _variables.Clear();
            if (_child != null)
            {
                _child.UnInit();
                _child.Recycle();
            }
            _child = null;
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIRootNode>.Release(this);
        }

        /// <summary>
        /// Only the last child added is kept.
        /// </summary>
        public override void AddChild(MAINodeBase child)
        {
            _child = child;
        }

        /// <summary>
        /// Returns the child's result, or true when there is no child.
        /// </summary>
        public override bool Update(MEntity unit)
        {
            if (_child != null)
            {
                return _child.Update(unit);
            }
            return true;
        }

        public MSharedData GetSharedData()
        {
            return _sharedData;
        }

        public void SetTreeName(string name)
        {
            _treeName = name;
        }

        public string GetTreeName()
        {
            return _treeName;
        }
        /// <summary>
        /// SharedVector3 and SharedUnityVector3 share "V_", so SetVariables parses both as
        /// three-part vectors.
        /// </summary>
        private Dictionary<string, string> globalVarPrefix = new Dictionary<string, string>
    {
        {"SharedTransform" , "T_" },
        {"SharedFloat", "F_" },
        { "SharedBool" , "B_" },
        { "SharedInt" , "I_" },
        { "SharedString" , "S_" },
        { "SharedVector3" , "V_" },
        { "SharedUnityVector3" , "V_" }
    };
        /// <summary>
        /// An unknown type gives an empty key, which Initialize skips.
        /// </summary>
        private string GetNameString(string type, string name)
        {
            if (globalVarPrefix.ContainsKey(type))
            {
                return globalVarPrefix[type] + name;
            }
            else
            {
                MDebug.singleton.AddErrorLogF("globalVarPrefix not Contain:{0}", type);
                return "";
            }

        }

        /// <summary>
        /// Returns false when the shared data or the list is null. Example: type SharedFloat, name
        /// "speed" and value "2.5" store "F_speed" → "2.5"; the type name comes from the enum's
        /// ToString.
        /// </summary>
        public bool Initialize(Google.Protobuf.Collections.RepeatedField<PbLocal.NodeVariableData> elem)
        {
            if (_sharedData == null || elem == null)
                return false;

            foreach (PbLocal.NodeVariableData data in elem)
            {
                PbLocal.VarType t = (PbLocal.VarType)data.Type;

                string name = data.Name;
                string varName = GetNameString(t.ToString(), name);
                if (string.IsNullOrEmpty(varName))
                    continue;

                object value = string.Empty;
                if (data.Value != null)
                {
                    value = data.Value;
                }

                if (!_variables.ContainsKey(varName))
                {
                    _variables.Add(varName, value);
                }
                else
                {
                    _variables[varName] = value;
                }
            }
            return true;
        }
        public bool SetVariables(Google.Protobuf.Collections.RepeatedField<PbLocal.NodeVariableData> elem)
        {
            if (_sharedData == null)
                return false;

            foreach (KeyValuePair<string, object> item in _variables)
            {
                string key = item.Key;
                string name = key.Substring(2);
                uint index = 0;
                if ('F' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataFloat);
                    _sharedData.SetFloatByIndex(index, Convert.ToSingle(item.Value, CultureInfo.InvariantCulture));
                }
                else if ('S' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataString);
                    _sharedData.SetStringByIndex(index, item.Value.ToString());
                }
                else if ('I' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataInt);
                    _sharedData.SetIntByIndex(index, Convert.ToInt32(item.Value));
                }
                else if ('B' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataBool);
                    _sharedData.SetBoolByIndex(index, Convert.ToBoolean(item.Value));
                }
                else if ('T' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataTransform);
                    // Transform entries only reserve the index and store null; the stored value is
                    // not used.
                    _sharedData.SetTransformByIndex(index, null);
                }
                else if ('V' == key[0])
                {
                    //eg:1:12:34
                    string[] values = item.Value.ToString().Split(':');
                    // Anything but three parts is skipped; float.Parse uses the invariant culture
                    // and throws on bad numbers.
                    if (values.Length == 3)
                    {
                        // Example: "1:12:34" splits into three parts and becomes (1, 12, 34).
                        UnityEngine.Vector3 vec;
                        vec = new UnityEngine.Vector3();
                        vec.x = float.Parse(values[0], CultureInfo.InvariantCulture);
                        vec.y = float.Parse(values[1], CultureInfo.InvariantCulture);
                        vec.z = float.Parse(values[2], CultureInfo.InvariantCulture);
                        index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataVector);
                        _sharedData.SetVector3ByIndex(index, vec);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// On a key clash the subtree's value wins.
        /// </summary>
        public void MergeSubTreeVariables(MAIRootNode subTree)
        {
            foreach (KeyValuePair<string, object> subVar in subTree._variables)
            {
                if (!_variables.ContainsKey(subVar.Key))
                {
                    _variables.Add(subVar.Key, subVar.Value);
                }
                else
                {
                    _variables[subVar.Key] = subVar.Value;
                }
            }
        }
    }
}
