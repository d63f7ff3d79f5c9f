/*
 * Holds cached shader property IDs and fixed shader and material path strings used by rendering
 * code. MShaderPropertyID resolves each property name with Shader.PropertyToID once, when its
 * static fields initialise, so callers pass an int instead of a string on every material set.
 * MShaderUtil holds only string constants and one static list, and nothing here loads a shader or
 * material. Shader names and the material paths that go with them are grouped next to each other
 * by feature.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;


namespace ZalnoRel
{    
    /// <summary>
    /// Every member is static and readonly. Property IDs stay the same for the running session, so
    /// any material or MaterialPropertyBlock can use them.
    /// </summary>
    public class MShaderPropertyID
    {
        /// <summary> UI Camera 需要在Shader赋值的光源方向 </summary>
        public static readonly int _UILIGHTDIR_CUSTOM = Shader.PropertyToID("_UILIGHTDIR_CUSTOM");

        // ********* Entity ********** //
        public static readonly int _Visibility                  = Shader.PropertyToID("_Visibility");
        public static readonly int _EmotionID                   = Shader.PropertyToID("_EmotionID");
        public static readonly int _EmotionID2                  = Shader.PropertyToID("_EmotionID2");
        //发色，边缘发色, 描边颜色是用来提供角色的染色的
        public static readonly int _HairCL                      = Shader.PropertyToID("_HairCL");
        /// <summary>
        /// Hair and eye colours each use four properties with the suffixes CL, CM, CD and CH. The
        /// strings must match the shader's property names exactly.
        /// </summary>
        public static readonly int _HairCM                      = Shader.PropertyToID("_HairCM");
        public static readonly int _HairCD                      = Shader.PropertyToID("_HairCD");
        public static readonly int _HairCH                      = Shader.PropertyToID("_HairCH");


        public static readonly int _EyeCL                       = Shader.PropertyToID("_EyeCL");
        public static readonly int _EyeCM                       = Shader.PropertyToID("_EyeCM");
        public static readonly int _EyeCD                       = Shader.PropertyToID("_EyeCD");
        public static readonly int _EyeCH                       = Shader.PropertyToID("_EyeCH");

        public static readonly int _MainTex                     = Shader.PropertyToID("_MainTex");
        /// <summary>
        /// The field names differ in case from their strings: _Msoe maps to "_MSOE" and _MsoeTex to
        /// "_MSOETex". The string decides which shader property is matched.
        /// </summary>
        public static readonly int _Msoe                        = Shader.PropertyToID("_MSOE");
        public static readonly int _MsoeTex                     = Shader.PropertyToID("_MSOETex");
        public static readonly int _TransMaskTex                = Shader.PropertyToID("_TransMaskTex");
        public static readonly int _MaskTex                     = Shader.PropertyToID("_MaskTex");
        public static readonly int _BgTex                       = Shader.PropertyToID("_BgTex");

        public static readonly int _SkillRimPropertyID          = Shader.PropertyToID("_SkillRim");
        public static readonly int _ColorPropertyID             = Shader.PropertyToID("_Color");
        /// <summary>
        /// Resolves the same "_Color" name as _ColorPropertyID, so both fields hold an equal ID,
        /// and a value set through one overwrites a value set through the other.
        /// </summary>
        public static readonly int _SkillColorPropertyID        = Shader.PropertyToID("_Color");
        public static readonly int _SkillRimColorPropertyID     = Shader.PropertyToID("_SkillRimColor");
        public static readonly int _SkillRimPowerPropertyID     = Shader.PropertyToID("_SkillRimPower");
        public static readonly int _RimParamsID                 = Shader.PropertyToID("_RimParams");

        public static readonly int _Progress                    = Shader.PropertyToID("_Progress");
        /// <summary>
        /// Seven IDs, where index 0 to 6 maps to _Tex0 to _Tex6; an index of 7 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static readonly int[] MAT_TEXS                   = new int[] { Shader.PropertyToID("_Tex0"),
                                                                            Shader.PropertyToID("_Tex1"),
                                                                            Shader.PropertyToID("_Tex2"),
                                                                            Shader.PropertyToID("_Tex3"),
                                                                            Shader.PropertyToID("_Tex4"),
                                                                            Shader.PropertyToID("_Tex5"),
                                                                            Shader.PropertyToID("_Tex6")};


        //BloomPrefilter
        public static readonly int BloomTex             = Shader.PropertyToID("_BloomTex");
        /// <summary>
        /// IDs for the bloom prefilter pass. Like the others, they are names only and carry no
        /// value.
        /// </summary>
        public static readonly int SampleScale          = Shader.PropertyToID("_SampleScale");
        public static readonly int Threshold            = Shader.PropertyToID("_Threshold");
        public static readonly int ColorIntensity       = Shader.PropertyToID("_ColorIntensity");

        //BloomBlurPass
        // Bloom
        public static readonly int Bloom_DirtTex            = Shader.PropertyToID("_Bloom_DirtTex");
        /// <summary>
        /// The field Bloom_Settings maps to the shader property "_BloomParams", so search by the
        /// string when matching it to shader code.
        /// </summary>
        public static readonly int Bloom_Settings           = Shader.PropertyToID("_BloomParams");
        public static readonly int Bloom_Color              = Shader.PropertyToID("_BloomColor");
        public static readonly int Opacity                  = Shader.PropertyToID("_Opacity");
        public static readonly int BlackLess                = Shader.PropertyToID("_BlackLess");

    }
    /// <summary>
    /// 管理界面上的粒子使用的相机材质
    /// </summary>
    public class MShaderUtil
    {

        /// <summary>
        /// Shader names are slash-separated paths, and material paths are relative strings
        /// beginning with Materials/. Each UI variant below adds a suffix to its base shader name.
        /// </summary>
        public const string EffectShader = "RO/Effect/AllInOne";
        public const string EffectUIShader = "RO/Effect/AllInOne RT";
        public const string EffectUIMaterialPath = "Materials/EffectRT";
        public const string EffectBlackOnUIMaterialPath = "Materials/EffectRTBlackOn";


        /// <summary>
        /// Dissolve shader, its UI variant and that variant's material, kept as one group.
        /// </summary>
        public const string EffectMonsterDissolveShader = "RO/Creature/Monster Dissolve";
        public const string EffectMonsterDissolveUIShader = "RO/Creature/Monster Dissolve UI";
        public const string EffectMonsterDissolveUIMaterialPath = "Materials/MonsterDissolveUI";


        public const string EffectPlayerUIShader = "RO/Creature/Player UI";
        public const string EffectPlayerUIMaterialPath = "Materials/PlayerUI";

        /// <summary>
        /// The NL and CL groups each pair one shader name with one material path for players or
        /// monsters.
        /// </summary>
        public const string EffectPlayerUINLShader = "RO/Creature/Player UI NL";
        public const string EffectPlayerUINLMaterialPath = "Materials/PlayerUINL";

        public const string EffectMonsterUINLShader = "RO/Creature/Monster UI NL";
        public const string EffectMonsterUINLMaterialPath = "Materials/MonsterUINL";

        public const string EffectPlayerUICLShader = "RO/Creature/Player UI CL";
        public const string EffectPlayerUICLMaterialPath = "Materials/PlayerUICL";

        public const string EffectMonsterUIShader = "RO/Creature/Monster UI";
        public const string EffectMonsterUIMaterialPath = "Materials/MonsterUI";
        /// <summary>
        /// The monster UI shader has two material paths, plain and Msoe.
        /// </summary>
        public const string EffectMonsterMsoeUIMaterialPath = "Materials/MonsterMsoeUI";

        public const string EffectMonsterUICLShader = "RO/Creature/Monster UI CL";
        public const string EffectMonsterUICLMaterialPath = "Materials/MonsterUICL";

        public const string EffectShadowUIMaterialPath = "Materials/ShadowUI";
        public const string EffectOutlineMaterialPath = "Materials/Rpl_OutlineUI";

        public const string ModelPlayerShader               = "RO/Creature/Player";
        public const string ModelPlayerVisibilityShader     = "RO/Creature/Player Visibility";
        public const string ModelMonsterShader              = "RO/Creature/Monster";
        public const string ModelMonsterVisibilityShader    = "RO/Creature/Monster Visibility";


        /// <summary>
        /// Entire paths point at Monster materials, while the Combine paths below point at Player
        /// materials.
        /// </summary>
        public const string ModelEntireMaterialPath = "Materials/Monster";
        public const string ModelEntireVisibilityMaterialPath = "Materials/MonsterVisibility";
        public const string ModelEntireVisibilityOccluderMaterialPath = "Materials/MonsterVisibilityOccluder";//大世界遮挡检测
        public const string ModelEntireOccluderMaterialPath = "Materials/MonsterOccluder";
        public const string ModelEntireSoulMaterialPath = "Materials/MonsterSoul";

    	/// <summary>
    	/// Six shader names: four taken from the constants above plus two literal names. It is a
    	/// mutable static List, so an entry added or removed at runtime is seen by every user.
    	/// </summary>
    	public static readonly List<string> EntireShaderList = new List<string>{
                ModelMonsterShader,
                ModelMonsterVisibilityShader,
                EffectMonsterDissolveShader,
                EffectShader,
                "MIBELIX/Mount20260918/WorldBodyNoSelfShadow",
                "MIBELIX/Mount20260918/WorldVisibilityNoSelfShadow"
            };

        /// <summary>
        /// Player counterparts of the Entire paths above, plus the soul and weapon materials.
        /// </summary>
        public const string ModelCombineMaterialPath = "Materials/Player";
        public const string ModelCombineVisibilityMaterialPath = "Materials/PlayerVisibility";
        public const string ModelCombineOccluderMaterialPath = "Materials/PlayerOccluder";
        public const string ModelCombineVisibilityOccluderMaterialPath = "Materials/PlayerVisibilityOccluder";//大世界遮挡检测
        public const string ModelSoulMaterialPath = "Materials/PlayerSoul";
        public const string ModelWeaponMaterialPath = "Materials/ModelWeapon";


        // UI Model相关
        public const string UIModelRTMaterialPath = "Materials/UIModelRT";
        /// <summary>
        /// Masked variant of the UI model render-texture material above.
        /// </summary>
        public const string UIModelRTMaskMaterialPath = "Materials/UIModelMaskRT";

        public const string UITextOutLineMaterialPath = "Materials/UITextOutLine";

        //警示相关
        public const string EffectCaution = "RO/Caution/Caution";
        /// <summary>
        /// Caution shaders and their materials come in two numbered pairs.
        /// </summary>
        public const string EffectCaution2 = "RO/Caution/Caution2";
        public const string MatEffectCautionPath = "Materials/Caution";
        public const string MatEffectCaution2Path = "Materials/Caution2";

        //特效Uber材质
        public const string UBER_MAT_PATH = "Materials/PostFXUber";
        /// <summary>
        /// Post-effect uber material for UI, separate from the scene uber material above.
        /// </summary>
        public const string UI_UBER_MAT_PATH = "Materials/PostFXUIUber";

        //后效 Bloom
        public const string BLOOM_MAT_PATH= "Materials/Bloom";

        //调色板lut 
        public const string LUT_MAT_PATH = "Materials/Lut2D";

        //后效轮廓线
        public const string POST_OUTLINE_PATH = "Materials/Rpl_Outline";

        /// <summary>
        /// Outline materials: the post pass above, then the render-texture, geometry and occluder
        /// variants.
        /// </summary>
        public const string POST_OUTLINE_RT_PATH = "Materials/Rpl_OutlineRT";

        public const string GEOMETRY_OUTLINE_PATH = "Materials/Rpl_OutlineGeometry";

        public const string POST_OUTLINE_OCCLUDER_PATH = "Materials/Rpl_OutlineOccluder";
        
    }
}
