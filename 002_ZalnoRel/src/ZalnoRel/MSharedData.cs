/*
 * Blackboard storage for behavior-tree AI. Each instance holds six arrays of 150 slots, one per
 * value kind: float, int, bool, entity UID, string and Vector3. Variable names map to slot indices
 * through static per-type tables filled by CreateIndexByName. The same name therefore gives the
 * same index in every instance, and nodes resolve names once at load time. Accessors ignore
 * indices past the array end, and getters return the caller's default instead. Entity slots store
 * UIDs and look them up through MEntityMgr on each read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace ZalnoRel
{
	public class MSharedData
	{
        /// <summary>
        /// Count of types the tables cover. CreateIndexByName rejects type values of 7 or more.
        /// </summary>
        const int kSharedDataTypeMax = 7;
        /// <summary>
        /// Static, so name-to-index maps are shared by every blackboard. The per-type dictionaries
        /// are created lazily.
        /// </summary>
        private static Dictionary<string, uint>[] name_hash_ = new Dictionary<string, uint>[kSharedDataTypeMax];
        private static uint[] name_index_ = new uint[kSharedDataTypeMax];

		/// <summary>
		/// Returns the existing index for a known (type, name) pair, or else assigns the next
		/// counter value for that type. Example: among Transform names, "target" gets 0 and
		/// "friend_target" gets 1, and asking for "target" again returns 0. Empty names return
		/// uint.MaxValue. Counters are not capped at kMaxAIDataCount, so a type's 151st name gets
		/// index 150, which every accessor treats as out of range.
		/// </summary>
		public static uint CreateIndexByName(string name, MSharedDataType type)
		{
			if(string.IsNullOrEmpty(name) || (int)type >= 7)
			{
				return uint.MaxValue;
			}

			int index = (int)type;
			if(name_hash_[index] == null)
			{
				name_hash_[index] = new Dictionary<string,uint>();
			}

			if(name_hash_[index].ContainsKey(name))
			{
				return name_hash_[index][name];
			}
			else
			{
				uint id = name_index_[index]++;
				name_hash_[index][name] = id;
				return id;
			}
		}

		/// <summary>
		/// Static initializers run in declaration order after the tables above, so these built-in
		/// names take the first indices of their types. For example, target, friend_target and
		/// enemy_target get 0, 1 and 2 among Transform names.
		/// </summary>
		public static uint target_transform_index_ = CreateIndexByName("target", MSharedDataType.kSharedDataTransform);
		public static uint friend_target_transform_index_ = CreateIndexByName("friend_target", MSharedDataType.kSharedDataTransform);
		public static uint enemy_target_transform_index_ = CreateIndexByName("enemy_target", MSharedDataType.kSharedDataTransform);

		public static uint is_follow_index_ = CreateIndexByName("is_follow", MSharedDataType.kSharedDataBool);
		public static uint follow_target_position_vector_index_ = CreateIndexByName("follow_target_position", MSharedDataType.kSharedDataVector);
		public static uint follow_target_scene_int_index_ = CreateIndexByName("follow_target_scene", MSharedDataType.kSharedDataInt);
		public static uint follow_target_transform_index_ = CreateIndexByName("follow_target_transform", MSharedDataType.kSharedDataTransform);
		public static uint self_target_transform_index_ = CreateIndexByName("self_target", MSharedDataType.kSharedDataTransform);
		public static uint tick_count_int_index_ = CreateIndexByName("tick_count", MSharedDataType.kSharedDataInt);
		public static uint heart_rate_float_index_ = CreateIndexByName("heart_rate", MSharedDataType.kSharedDataFloat);
		public static uint ai_current_state_string_index_ = CreateIndexByName("ai_current_state", MSharedDataType.kSharedDataString);
		public static uint ai_previous_state_string_index_ = CreateIndexByName("ai_previous_state", MSharedDataType.kSharedDataString);
		public static uint ai_transfigure_tree_string_index_ = CreateIndexByName("transfigure_tree_name", MSharedDataType.kSharedDataString);
		public static uint auto_battle_radius_float_index_ = CreateIndexByName("auto_battle_radius", MSharedDataType.kSharedDataFloat);

        /// <summary>
        /// Only the UID is stored, so each read looks the entity up again through MEntityMgr.
        /// </summary>
        public MEntity GetTransformByIndex(uint index)
        {
            if ((ulong)index >= (ulong)trans_var_.Length)
            {
                return null;
            }
            return MEntityMgr.singleton.GetEntity(trans_var_[index]);
        }
        public void SetTransformByIndex(uint index, MEntity para)
        {
            if ((ulong)index >= (ulong)trans_var_.Length)
            {
                return;
            }
            // Null is stored as UID 0.
            if (para != null)
                trans_var_[index] = para.UID;
            else
                trans_var_[index] = 0;
        }
        public float GetFloatByIndex(uint index, float dvalue = 0)
        {
            if ((ulong)index >= (ulong)float_var_.Length)
            {
                return dvalue;
            }
            return float_var_[index];
        }

        public void SetFloatByIndex(uint index, float value)
        {
            if ((ulong)index >= (ulong)float_var_.Length)
            {
                return;
            }
            float_var_[index] = value;
        }
        public int GetIntByIndex(uint index, int dvalue = 0)
        {
            if ((ulong)index >= (ulong)int_var_.Length)
            {
                return dvalue;
            }
            return int_var_[index];
        }

        public void SetIntByIndex(uint index, int para)
        {
            if ((ulong)index >= (ulong)int_var_.Length)
            {
                return;
            }
            int_var_[index] = para;
        }
        /// <summary>
        /// An out-of-range index or an empty string yields dvalue. A slot that was never set holds
        /// null, and null is returned as is.
        /// </summary>
        public string GetStringByIndex(uint index, string dvalue = "")
        {
            if ((ulong)index >= (ulong)string_var_.Length || string_var_[index] == "")
            {
                return dvalue;
            }
            return string_var_[index];
        }

        public void SetStringByIndex(uint index, string para)
        {
            if ((ulong)index >= (ulong)string_var_.Length)
            {
                return;
            }
            string_var_[index] = para;
        }

        public bool GetBoolByIndex(uint index, bool dvalue = false)
        {
            if ((ulong)index >= (ulong)bool_var_.Length)
            {
                return dvalue;
            }
            return bool_var_[index];
        }

        public void SetBoolByIndex(uint index, bool para)
        {
            if ((ulong)index >= (ulong)bool_var_.Length)
            {
                return;
            }
            bool_var_[index] = para;
        }

        public Vector3 GetVector3ByIndex(uint index, Vector3 dvalue)
        {
            if ((ulong)index >= (ulong)vector3_var_.Length)
            {
                return dvalue;
            }
            return vector3_var_[index];
        }

        public void SetVector3ByIndex(uint index, Vector3 para)
        {
            if ((ulong)index >= (ulong)vector3_var_.Length)
            {
                return;
            }
            vector3_var_[index] = para;
        }
        /// <summary>
        /// Copies every value slot from other, but clears the entity slots instead of copying them.
        /// Both instances have 150 slots, so CopyTo fits.
        /// </summary>
        public void CopyFrom(MSharedData other)
        {
            Array.Clear(trans_var_, 0, trans_var_.Length);
            other.int_var_.CopyTo(int_var_, 0);
            other.float_var_.CopyTo(float_var_, 0);
            other.bool_var_.CopyTo(bool_var_, 0);
            other.vector3_var_.CopyTo(vector3_var_, 0);
            other.string_var_.CopyTo(string_var_, 0);
            
        }
        /// <summary>
        /// Zeroes every slot, so strings become null and vectors become Vector3.zero.
        /// </summary>
        public void Clear()
        {
            Array.Clear(trans_var_, 0, trans_var_.Length);
            Array.Clear(int_var_, 0, int_var_.Length);
            Array.Clear(float_var_, 0, float_var_.Length);
            Array.Clear(bool_var_, 0, bool_var_.Length);
            Array.Clear(vector3_var_, 0, vector3_var_.Length);
            Array.Clear(string_var_, 0, string_var_.Length);
        }
        /// <summary>
        /// Keeps the target, friend_target and enemy_target slots and zeroes every other entity
        /// slot.
        /// </summary>
        public void ClearTransform()
        {
            for(int i = 0; i < trans_var_.Length; i++)
            {
                if(i != target_transform_index_ && i != friend_target_transform_index_ && i != enemy_target_transform_index_)
                {
                    trans_var_[i] = 0;
                }
            }
        }

        public MSharedData()
		{
			float_var_ = new float[kMaxAIDataCount];
			int_var_ = new int[kMaxAIDataCount];
			bool_var_ = new bool[kMaxAIDataCount];
            trans_var_ = new ulong[kMaxAIDataCount];
            string_var_ = new string[kMaxAIDataCount];
            vector3_var_ = new Vector3[kMaxAIDataCount];
		}
        /// <summary>
        /// Fixed capacity per type. Accessors ignore any index at or above this value.
        /// </summary>
        const int kMaxAIDataCount = 150;
        float[] float_var_;
        int[] int_var_;
        bool[] bool_var_;
        ulong[] trans_var_;
        string[] string_var_;
        Vector3[] vector3_var_;
    }
}
