/*
 * Holds the settings MSkillData keeps in EagleData: a skill effect id, an At float and an Index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
	[Serializable]
	public class MSkillEagleData
	{
		[SerializeField]
		public int SkillEffectId;
		[SerializeField]
		public float At;
		[SerializeField]
		public int Index; // 编辑器可用，每次调整MSkillData需要建表
	}
}
