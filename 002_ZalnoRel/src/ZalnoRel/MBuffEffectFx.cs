/*
 * Declares the parameter objects for buff effects. MBuffEffectParam carries the effect list and
 * split length that every kind shares, and each subclass adds the fields one kind needs. All are
 * plain public fields with no logic, so the code that builds them must fill them in. Reference
 * fields without an initializer, such as lists, dictionaries and strings, start null.
 * MBuffEffectTransAddSkillInfo sits outside the hierarchy and is the value type stored in the
 * transfigure skill dictionary.
 */
using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// One effect attachment entry. By default it uses point type FxPoint with an empty point name,
    /// id 0 and height percent 0.
    /// </summary>
    public class MBuffEffectFx
    {
        public int fxId = 0;
        public MBuffEffectFxType fxType = MBuffEffectFxType.MBuffEffectFxType_FxPoint;
        public string fxPoint = string.Empty;
        public float heightPercent = 0;
    };
    
    public class MBuffEffectParam
    {
        /// <summary>
        /// Not initialized, so it is null until assigned; readers should check before iterating.
        /// </summary>
        public List<MBuffEffectFx> fxs;
        public int splitLength = 0;
    };
    
    /// <summary>
    /// Adds two effect ids to the shared fields; both default to 0.
    /// </summary>
    public class MBuffEffectRandomTransferParam : MBuffEffectParam
    {
        public int tranferFxID = 0;
        public int teleportFxID = 0;
    };
    
    public class MBuffEffectBarrowParam : MBuffEffectParam
    {
        public int barrowTableID = 0;
    };
    
    public class MBuffEffectLinkParam : MBuffEffectParam
    {
        /// <summary>
        /// Members carry explicit values 0 to 3, so a stored integer maps to a member by number.
        /// </summary>
        public enum BuffEffectLinkType
        {
            BuffEffectLinkType_Firer = 0,
            BuffEffectLinkType_RelatedEntity_0 = 1,
            BuffEffectLinkType_RelatedEntity_ALL = 2,
            BuffEffectLinkType_RelatedEntity_Curve = 3,
        };

        public int fxID = 0;
        public float offset_Y = 0.0f;
        /// <summary>
        /// Defaults to the Firer link when not set.
        /// </summary>
        public BuffEffectLinkType linkType = BuffEffectLinkType.BuffEffectLinkType_Firer;
    };

    public class MBuffEffectSkillInfoParam : MBuffEffectParam
    {
        public int skillID = 0;
        /// <summary>
        /// Both lists stay null unless assigned.
        /// </summary>
        public List<int> skillInfoType = null;
        public List<int> replaceSkillID = null;
    };

    public class MBuffEffectBeHitFxChangeParam : MBuffEffectParam
    {
        public int fxID = 0;
    };

    public class MBuffEffectBeHitAudioChangeParam : MBuffEffectParam
    {
        public int fxID = 0;
    };

    public class MBuffEffectShapeShiftParam : MBuffEffectParam
    {
        public int fxID = 0;
    };

	public class MBuffEffectChangeHairParam : MBuffEffectParam
	{
		public int maleBuffHair = 0;
		public int femaleBuffHair = 0;
	};

	public class MBuffEffectChangeEffectParam : MBuffEffectParam
	{
		public int effectType = 0;
		public List<float> colorValue = null;
	};

    public class MBuffEffectChangeScaleParam : MBuffEffectParam
    {
        public float scale = 0;
        public float startTime = 0.0f;
        public float endTime = 0.0f;
        public float percentFov = 0.0f;
    };

    public class MBuffEffectDarknessParam : MBuffEffectParam
    {
        public float radius = 0.0f;
        public float r = 0.0f;
        public float g = 0.0f;
        public float b = 0.0f;
        public float intensityBegin = 0.0f;
        public float intensityEnd = 0.0f;
        public float appearTime = 0.0f;
        public float disappearTime = 0.0f;
        /// <summary>
        /// Unlike the other fields here, roundness defaults to 1 rather than 0.
        /// </summary>
        public float roundness = 1.0f;
    };

	public class MBuffEffectOverrideAnimParam : MBuffEffectParam
	{
        public string anim;
        public int action_id;
	};

	public class MBuffEffectVehicleParam : MBuffEffectParam
	{
		public int itemID = 0;
	};

	public class MBuffEffectSoulBeatBackParam:MBuffEffectParam
	{
		public int beatBackDist = 0;
	};

    public class MBuffEffectTransAddSkillInfo
    {
        public int skill_id = 0;
        public int skill_lv = 0;
        public int skill_slot = 0;
        public bool show_new_skill = true;
        /// <summary>
        /// Sets all four fields from the arguments. There is no parameterless constructor, so every
        /// instance must be built with values.
        /// </summary>
        public MBuffEffectTransAddSkillInfo(int id, int lv , int slot , bool show)
        {
            skill_id = id;
            skill_lv = lv;
            skill_slot = slot;
            show_new_skill = show;
        }
    }

    public class MBuffEffectSceneEffectParam : MBuffEffectParam
    {
        public SceneChangeEffectType sceneEffect;
    }

    public class MBuffEffectTransfigureAddSkillParam : MBuffEffectParam
    {
        /// <summary>
        /// Keyed by int; starts null until the builder assigns a dictionary.
        /// </summary>
        public Dictionary<int, MBuffEffectTransAddSkillInfo> skillInfo;
    }

    public class MBuffEffectOrnamentParam : MBuffEffectParam
    {
        public int itemID = 0;
    }

    public class MBuffEffectShowBubbleParam : MBuffEffectParam
    {
        public string showBubbleData;
    };

    public class MBuffEffectTransfigureParam : MBuffEffectParam
    {
        public enum EquipType
        {
            /// <summary>
            /// None is 0, so a newly created param has EquipType.None unless set.
            /// </summary>
            None            = 0, 
            RoleEquipData   = 1, 
            RoleEquipDataAndFashion = 2,
        };
        public EquipType equipType;
        public bool needCancelButton;
        public string changeName;
    };

    public class MBuffEffectEquipDisableParam : MBuffEffectParam
    {
        /// <summary>
        /// Names a single equipment slot from the TALNEVEX protobuf enum whose equipment is disabled
        /// while the effect lasts.
        /// </summary>
        public TALNEVEX.EquipPos disableEquipPos;
    }

    public class MBuffEffectChangeColorParam : MBuffEffectParam
    {
        public string colorGradient;
    }
    
    public class MBuffEffectReleaseSkillInAbnormalStateParam : MBuffEffectParam
    {
        public int skill_type = 0;
    }
}
