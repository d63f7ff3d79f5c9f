/*
 * Wraps one AI behavior tree for an entity. Init looks up a root node by name from MAITreeManager
 * and copies its shared data into this tree's own MSharedData, Tick updates that root against a
 * host entity, and SetVariables writes typed values from a subtree's variable table into the same
 * data. The logging methods have empty bodies, and GetLogStringListCount always returns 0. UnInit
 * recycles the root and clears the data, after which Tick does nothing until Init succeeds again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MAIBehaviorTree
    {
        private string _treeName;
        private MAIRootNode _root;

        /// <summary>
        /// Created once in the constructor and cleared, not replaced, by UnInit.
        /// </summary>
        private MSharedData _data;

        //-----------
        public static int GetLogStringListCount()
        {
            return 0;
        }

        public static void SetLogFlag(bool flag)
        {
        }

        public static void ProcessLogItem(string name, string result, int pos = -1)
        {
        }

        public static void AddLevel()
        {
        }

        public static void ReduceLevel()
        {
        }

        public void ResetLevel()
        {
        }

        public void ProcessLogString()
        {
        }

        //-----------
        public MAIBehaviorTree()
        {
            this._root = null;
            this._treeName = "";
            this._data = new MSharedData();
        }

        public void UnInit()
        {
            if (_root != null)
            {
                _root.UnInit();
                _root.Recycle();
                _root = null;
            }

            _treeName = "";
            _data.Clear();
        }

        public void Tick(MEntity host)
        {
            // Does nothing before a successful Init, after UnInit, or for a null host.
            if (_root != null && host != null)
            {
                ResetLevel();
                ProcessLogItem(_treeName, "", -1);
                this._root.Update(host);
                ProcessLogString();
            }
        }

        public MSharedData Data()
        {
            return _data;
        }

        public bool Init(string aiTreeName)
        {
            MAIRootNode rootNode = MSingleton<MAITreeManager>.singleton.GetAITreeByName(aiTreeName);
            if (rootNode == null)
            {
                UnityEngine.Debug.LogWarning("not find aitree name = " + aiTreeName);
                return false;
            }

            MSharedData sharedData = rootNode.GetSharedData();
            if (sharedData == null)
            {
                UnityEngine.Debug.LogError("ai tree data is nullptr , tree_name = [" + aiTreeName + "]");
                return false;
            }

            // _root is set only after both checks pass, so a failed Init leaves any previous tree
            // and data in place.
            _root = rootNode;
            _treeName = aiTreeName;
            _data.CopyFrom(sharedData);
            return true;
        }

        public bool SetVariables(MAIRootNode subTree)
        {
            if (this._data == null)
            {
                return false;
            }

            // Each key's first character selects the type, and its first two characters are
            // dropped to form the variable name, so a key such as "F_speed" writes a float named
            // "speed". Keys shorter than two characters make Substring throw, and keys with any
            // other first character are skipped.
            foreach (KeyValuePair<string, object> item in subTree._variables)
            {
                string key = item.Key;
                string name = key.Substring(2, key.Length - 2);
                uint index = 0;
                if ('F' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataFloat);
                    // Floats use the invariant culture; the int and bool conversions below use
                    // Convert's defaults.
                    float value = Convert.ToSingle(item.Value, CultureInfo.InvariantCulture);
                    this._data.SetFloatByIndex(index, value);
                }
                else
                if ('S' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataString);
                    string value = item.Value.ToString();
                    this._data.SetStringByIndex(index, value);
                }
                else
                if ('I' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataInt);
                    int value = Convert.ToInt32(item.Value);
                    this._data.SetIntByIndex(index, value);
                }
                else
                if ('B' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataBool);
                    bool value = Convert.ToBoolean(item.Value);
                    this._data.SetBoolByIndex(index, value);
                }
                else
                if ('T' == key[0])
                {
                    index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataTransform);
                    // Transform variables only get an index; their value is always set to null.
                    this._data.SetTransformByIndex(index, null);
                }
                else
                if ('V' == key[0])
                {
                    // Vectors are written as "x:y:z", so "1:2.5:0" gives (1, 2.5, 0). A value
                    // without exactly three parts is skipped. float.Parse uses the invariant
                    // culture and throws on bad numbers.
                    string[] posArray = item.Value.ToString().Split(':');
                    if (posArray.Length == 3)
                    {
                        Vector3 value = new Vector3();
                        value.x = float.Parse(posArray[0], CultureInfo.InvariantCulture);
                        value.y = float.Parse(posArray[1], CultureInfo.InvariantCulture);
                        value.z = float.Parse(posArray[2], CultureInfo.InvariantCulture);
                        index = MSharedData.CreateIndexByName(name, MSharedDataType.kSharedDataVector);
                        this._data.SetVector3ByIndex(index, value);
                    }
                }
            }
            // Returns true even if some entries were skipped.
            return true;
        }
    }
}
