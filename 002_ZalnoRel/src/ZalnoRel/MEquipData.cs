/*
 * Works out what a character looks like from ids stored on one pooled object: eye, hair, head,
 * ornament, weapon, body and effect model names or tags, falling back to a profession's default
 * equipment row. Each visual getter walks a fixed priority chain: temporary overrides while
 * UseTemp is on, then, for hair, buff or head-ornament replacements, then equipped or bag item ids
 * looked up in the game tables, then the DefaultEquip row, and in a few cases editor-only strings.
 * The getters that test IsNaked skip the equipped and replacement steps so that defaults show.
 * Changing the hair, the hair style or the head ornament reruns CheckOrnHeadReplaceHair, which
 * caches a replacement hair row and colour tag when the ornament conflicts with the hair.
 * Instances come from MActionObjectPool and go back to it, and Copy, Reset and TransmissionProcess
 * move state between them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    /// <summary>
    /// Fields hold raw ids, and the public properties compute resolved names on every read instead
    /// of storing them. The pool hooks Get, Release and Destory each call Reset.
    /// </summary>
    public class MEquipData : MoonCommonLib.IActionObjectPool
    {
        /// <summary>
        /// Filled lazily by the DefaultEquip getter. It stays cached until the setter, Copy or
        /// Reset replaces it, so changing ProfessionID or IsMale later does not refresh it by
        /// itself.
        /// </summary>
        private DefaultEquipTable.RowData _defaultEquip = null;
        private bool _isMale = false;
        private int _professionID = 0;
        private int _eyeId = 0;
        private int _eyeColorId = 0;
        private int _hairId = 0;
        private int _hairStyleId = 0;
        /// <summary>
        /// Set together by the BuffHairStyleID setter. The style row supplies the hair colour tag
        /// and the row for its BarberID supplies the hair model. Both outrank the equipped hair
        /// while the character is not naked.
        /// </summary>
        private BarberTable.RowData _buffReplaceHairRow = null;
        private BarberStyleTable.RowData _buffReplaceHairStyleRow = null;
        /// <summary>
        /// Written only by CheckOrnHeadReplaceHair, or copied or cleared by Copy and Reset. Holds
        /// the barber row that replaces the hair when the head ornament conflicts with it, plus the
        /// colour tag built for that row.
        /// </summary>
        private BarberTable.RowData _ornHeadReplaceHair = null;
        private string _ornHeadReplaceHairColor = null;

        //头部
        private int _headId = 0;
        public int _iconFrameId = 0;

        //装饰品
        private int _ornHeadId = 0;
        /// <summary>
        /// Each ornament slot has a directly set id and a FromBag id. The Real*ID getters prefer
        /// the direct id when it is positive and otherwise use the bag id.
        /// </summary>
        private int _ornHeadFromBagId = 0;

        private int _ornamentFaceItemID = 0;
        private int _ornamentMouthItemID = 0;
        private int _ornamentBackItemID = 0;
        private int _ornamentTailItemID = 0;

        private int _ornamentFaceFromBagItemID = 0;
        private int _ornamentMouthFromBagItemID = 0;
        private int _ornamentBackFromBagItemID = 0;
        private int _ornamentTailFromBagItemID = 0;

        /// <summary>
        /// Bag item ids for the main and extra weapon. WeaponModel, WeaponExModel and WeaponNeedEx
        /// look them up in EquipTable.
        /// </summary>
        private int _weaponItemIDFromBag = 0;
        private int _weaponExItemIDFromBag = 0;

        //时装
        private int _fashionItemID = 0;
        /// <summary>
        /// Fallback for FashionItemID. RealFashionItemID uses it only when FashionItemID is exactly
        /// 0.
        /// </summary>
        private int _fashionFromBagItemID = 0;

        private int _beiluziEffectId = 0;

        // 临时使用装束
        public bool UseTemp = false;
        // 是否无装备
        public bool IsNaked = false;
        /// <summary>
        /// While UseTemp is true, the getters return the *Temp strings and *Tmp ids as they are,
        /// ahead of every other source. SetUseTempMode fills the empty ones from the current
        /// resolved values.
        /// </summary>
        public string BodyModelTemp = string.Empty;
        public string WeaponModelTemp = string.Empty;
        public string EOrnamentHeadTemp = string.Empty;
        public string EOrnamentFaceTemp = string.Empty;
        public string EOrnamentMouthTemp = string.Empty;
        public string EOrnamentBackTemp = string.Empty;
        public string EOrnamentTailTemp = string.Empty;
        public string WeaponModelExTemp = string.Empty;
        public int EyeColorIDTmp = 0;
        public int HairIDTmp = 0;
        /// <summary>
        /// SetUseTempMode never seeds HairModelTmp. When it is empty, HairModel resolves the temp
        /// hair through HairIDTmp instead.
        /// </summary>
        public string HairModelTmp = string.Empty;
        public int HairStyleIDTmp = 0;

        /// <summary>
        /// Editor-only fallbacks, kept out of the Lua export by NoToLua. HeadEditor and HairEditor
        /// are used only when DefaultEquip is null, and IsHikaruEditor is the last answer of
        /// IsHikaru. Copy and Reset leave all three untouched.
        /// </summary>
        [NoToLua]
        public string HeadEditor;
        [NoToLua]
        public bool IsHikaruEditor;
        [NoToLua]
        public string HairEditor;

        /// <summary>
        /// Colour suffixes that getHairColorTag indexes by a style row's Colour value. There are 17
        /// entries, so valid indices are 0 to 16; any other index throws IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] _HAIR_COLORS = new string[] {
            string.Empty, "_Huang", "_Lv", "_Hong", "_QianHe", "_Zi", "_Feng", "_Hei",
            "_QianHuang", "_QianLv", "_He", "_QianLan", "_QianHong", "_QianFeng",
            "_QianZi", "_Bai", "_Lan"};

        private static HashSet<string> _hairSpec;
        public static HashSet<string> HairSpec
        {
            get
            {
                // Loads once into a static set that all instances share. If the asset is missing,
                // the error is logged and the empty set stays cached. The load is then not
                // retried, and every HairSpecTex uses the common texture.
                if (_hairSpec == null)
                {
                    _hairSpec = new HashSet<string>();
                    MHairSpecData hairSpecData = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MHairSpecData>("Equipments/HairSpecData", ".asset");
                    
                    if(hairSpecData != null)
                    {
                        // Copies each listed model name into the set so that HairSpecTex can test
                        // membership in constant time.
                        for (int i = 0; i < hairSpecData.hairSpec.Length; ++i)
                        {
                            _hairSpec.Add(hairSpecData.hairSpec[i]);
                        }
                    }else{
                        MSingleton<MDebug>.singleton.AddErrorLogF("hairSpecData is null");
                    }
                }

                return _hairSpec;
            }
        }

        public DefaultEquipTable.RowData DefaultEquip
        {
            get
            {
                // ProfessionID picks a ProfessionTable row, IsMale chooses its DefaultEquipM or
                // DefaultEquipF id, and that id picks the DefaultEquipTable row. A ProfessionID of
                // 0 or below gives null without a log. A failed lookup logs a warning and returns
                // null without caching anything, so the lookup and the warning repeat on every
                // read.
                if (_defaultEquip == null)
                {
                    if (ProfessionID > 0)
                    {
                        ProfessionTable.RowData profData = ProfessionTable.singleton.GetById(ProfessionID);
                        if (profData == null)
                        {
                            MSingleton<MDebug>.singleton.AddWarningLogF("MEquipData ProfessionID Error {0}", ProfessionID);
                            return null;
                        }
                        int defaultEquipId = IsMale ? profData.DefaultEquipM : profData.DefaultEquipF;
                        _defaultEquip = DefaultEquipTable.singleton.GetById(defaultEquipId);
                        if (_defaultEquip == null)
                        {
                            MSingleton<MDebug>.singleton.AddWarningLogF("MEquipData ProfessionID Error {0}", ProfessionID);
                            return null;
                        }
                    }
                }

                return _defaultEquip;
            }
            set { _defaultEquip = value; }
        }

        public bool IsMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }
        
        public int ProfessionID
        {
            get { return _professionID; }
            set { _professionID = value; }
        }

        public int EyeID
        {
            get
            {
                // A stored id wins only when it is positive and the character is not naked.
                // Otherwise the result is the default row's Eye, or 0 when there is no default
                // row. There is no temporary override for the eye shape.
                if (_eyeId > 0 && !IsNaked)
                {
                    return _eyeId;
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Eye;
                }
                return 0;
            }
            set { _eyeId = value; }
        }

        public int EyeColorID
        {
            get
            {
                // Same chain as EyeID, but EyeColorIDTmp is checked first while UseTemp is on and
                // is returned even when it is 0.
                if (UseTemp)
                {
                    return EyeColorIDTmp;
                }
                if (_eyeColorId > 0 && !IsNaked)
                {
                    return _eyeColorId;
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.EyeColor;
                }
                return 0;
            }
            set { _eyeColorId = value; }
        }

        public int EyeModel
        {
            get
            {
                // Maps the resolved EyeID through EyeTable. A missing row gives -1 rather than 0,
                // so callers must test for the negative value.
                EyeTable.RowData row = EyeTable.singleton.GetByEyeID(EyeID);
                if (row != null)
                {
                    return row.EyeModel;
                }
                return -1;
            }
        }

        public string EyeColor
        {
            get
            {
                // Maps the resolved colour id through EyeStyleTable and returns an empty string
                // when there is no matching row.
                EyeStyleTable.RowData row = EyeStyleTable.singleton.GetByEyeStyleID(EyeColorID);
                if (row != null)
                {
                    return row.Tag;
                }
                return string.Empty;
            }
        }

        public int HairID
        {
            // With no positive stored id, or when naked, the hair comes from the default row
            // indirectly: its BarberStyleID is looked up in BarberStyleTable and that row's
            // BarberID is returned. For example, a default style 12 whose row has BarberID 40
            // gives HairID 40. A missing style row logs and gives 0.
            get
            {
                if (UseTemp)
                {
                    return HairIDTmp;
                }
                if (_hairId > 0 && !IsNaked)
                {
                    return _hairId;
                }
                if (DefaultEquip != null && DefaultEquip.BarberStyleID > 0)
                {
                    var barber = BarberStyleTable.singleton.GetByBarberStyleID(DefaultEquip.BarberStyleID);
                    if (barber != null)
                    { 
                        return barber.BarberID;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find BarberStyleID in BarberStyleTable, id={0}", DefaultEquip.BarberStyleID);
                    }
                }
                return 0;
            }
            set
            {
                // An unchanged value returns early, so CheckOrnHeadReplaceHair reruns only when
                // the stored barber id actually changes.
                if (_hairId == value)
                {
                    return;
                }
                _hairId = value;
                CheckOrnHeadReplaceHair();

            }
        }

        public int HairStyleID
        {
            // Unlike HairID, the default here is the row's BarberStyleID itself, with no table
            // lookup.
            get
            {
                if (UseTemp)
                {
                    return HairStyleIDTmp;
                }
                if (_hairStyleId > 0 && !IsNaked)
                {
                    return _hairStyleId;
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.BarberStyleID;
                }
                return 0;
            }
            set
            {
                if (_hairStyleId == value)
                {
                    return;
                }
                // Zero clears both ids. HairID is cleared first, so a CheckOrnHeadReplaceHair call
                // triggered by that change still sees the old _hairStyleId.
                if (value == 0)
                {
                    HairID = 0;
                    _hairStyleId = 0;
                }
                else
                {
                    // An unknown style id only logs, and both stored ids keep their previous
                    // values.
                    var row = BarberStyleTable.singleton.GetByBarberStyleID(value);
                    if (row == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find BarberStyleTable, id={0}", value);
                    }
                    else
                    {
                        // The style id is stored before HairID so that the CheckOrnHeadReplaceHair
                        // run by the HairID setter reads the new style's Colour. If the new style
                        // maps to the same BarberID, HairID does not change and the check does not
                        // run.
                        _hairStyleId = value;
                        HairID = row.BarberID;
                    }
                }
            }
        }

        public int BuffHairStyleID
        {
            get
            {
                // Reports the id of the cached row, so a value whose lookup failed in the setter
                // reads back as 0.
                if(_buffReplaceHairStyleRow != null)
                {
                    return _buffReplaceHairStyleRow.BarberStyleID;
                }
                return 0;
            }
            set
            {
                // Zero clears the buff override. OrnHeadModel then shows the head ornament again,
                // and HairModel and HairColor fall back to the other sources.
                if(value == 0)
                {
                    _buffReplaceHairStyleRow = null;
                    _buffReplaceHairRow = null;
                    return;
                }
                _buffReplaceHairStyleRow = BarberStyleTable.singleton.GetByBarberStyleID(value);
                if (_buffReplaceHairStyleRow == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Set BuffHairStyleID error: {0}", value);
                }
                else
                {
                    // If the style exists but its BarberID has no BarberTable row, the style row
                    // is kept and the hair row is null. HairColor then uses the buff colour while
                    // HairModel falls through to the other sources.
                    _buffReplaceHairRow = BarberTable.singleton.GetByBarberID(_buffReplaceHairStyleRow.BarberID);
                    if (_buffReplaceHairRow == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Set BuffHairID error: {0}", value);
                    }
                }
            }
        }

        public string HairSpecTex
        {
            // Only models listed in HairSpec get a model-specific texture name: a listed model A
            // gives "A_S", and any other model gives "Common_Hair_S".
            get
            {
                return HairSpec.Contains(this.HairModel) ? MoonCommonLib.SharedStringBuilder.Get().Append(this.HairModel).Append("_S").ToString() :
                                                            MoonCommonLib.SharedStringBuilder.Get().Append("Common_Hair_S").ToString();
            }
        }
        
        public string HairTex
        {
            // Derives the texture name from the model by asking StringEx.ReplaceFirst to swap
            // "_Cut_" for "_", starting at index 0. Models without "_Cut_" are returned unchanged.
            get
            {
                var str = string.Intern("_Cut_");
                if (this.HairModel.Contains(str))
                {
                    return StringEx.ReplaceFirst(this.HairModel, str, string.Intern("_"), 0);
                }
                return this.HairModel;
            }
        }

        public string HairModel
        {
            // Priority: the temp model string, then the temp hair id, then the buff replacement,
            // then the head-ornament replacement, then the barber model of the resolved HairID,
            // then the default row's Hair, then HairEditor. A failed lookup at any id step logs
            // and drops to the next step instead of returning empty.
            get
            {
                if (UseTemp)
                {
                    if (!string.IsNullOrEmpty(HairModelTmp))
                    {
                        return HairModelTmp;
                    }
                    else if(HairIDTmp > 0)
                    {
                        // While UseTemp is on, HairID returns HairIDTmp, so this line looks up the
                        // temp hair id.
                        BarberTable.RowData row = BarberTable.singleton.GetByBarberID(HairID);
                        if (row != null && !string.IsNullOrEmpty(row.BarberModel))
                        {
                            return row.BarberModel;
                        }
                        else
                        {
                            MSingleton<MDebug>.singleton.AddErrorLogF("cannot find HairID in BarberTable, id={0}", HairIDTmp);
                        }
                    }
                }
                // Both replacements are skipped when naked, and the buff outranks the ornament,
                // the same order HairColor uses.
                if(_buffReplaceHairRow != null && !IsNaked)
                {
                    return _buffReplaceHairRow.BarberModel;
                }
                else if (_ornHeadReplaceHair != null && !IsNaked)
                {
                    return _ornHeadReplaceHair.BarberModel;
                }
                if (HairID > 0)
                {
                    BarberTable.RowData row = BarberTable.singleton.GetByBarberID(HairID);
                    if (row != null && !string.IsNullOrEmpty(row.BarberModel))
                    {
                        return row.BarberModel;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find HairID in BarberTable, id={0}", HairID);
                    }
                }
                if (DefaultEquip != null)
                {
                    // Once a default row exists, HairEditor is never reached, even when the row's
                    // Hair is empty.
                    return DefaultEquip.Hair;
                }
                if (!string.IsNullOrEmpty(HairEditor))
                {
                    return HairEditor;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Colour tag for the hair. A buff style's model wins, then the colour of a head ornament's
        /// replacement hair; otherwise the tag comes from the resolved HairStyleID row. Empty means
        /// no colour.
        /// </summary>
        public string HairColor
        {
            get
            {
                // When naked, both overrides are skipped and HairStyleID itself falls back to the
                // default style. There is no UseTemp branch here, but temp mode still reaches the
                // result because HairStyleID returns HairStyleIDTmp.
                if (_buffReplaceHairStyleRow != null && !IsNaked)
                {
                    return _buffReplaceHairStyleRow.BarberModel;
                }
                if (_ornHeadReplaceHair != null && !IsNaked)
                {
                    return _ornHeadReplaceHairColor;
                }
                if (HairStyleID > 0)
                {
                    BarberStyleTable.RowData row = BarberStyleTable.singleton.GetByBarberStyleID(HairStyleID);
                    if (row != null)
                    {
                        return row.BarberModel;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find HairStyleID in BarberStyleTable, id={0}", HairStyleID);
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 头部ID
        /// </summary>
        public int HeadID
        {
            get { return _headId; }
            set { _headId = value; }
        }

        public int IconFrameID
        {
            get { return _iconFrameId; }
            set { _iconFrameId = value; }
        }
        /// <summary>
        /// 装饰品Head
        /// </summary>
        public int OrnamentHeadItemID
        {
            get { return _ornHeadId; }
            set {
                // The head conflict depends on RealOrnHeadID, so a change here reruns
                // CheckOrnHeadReplaceHair. An unchanged value skips the check.
                if (_ornHeadId == value)
                {
                    return;
                }
                _ornHeadId = value;
                CheckOrnHeadReplaceHair();
            }
        }

        public int OrnamentHeadFromBagItemID
        {
            get { return _ornHeadFromBagId; }
            // Same as OrnamentHeadItemID. The bag id affects the check only while
            // OrnamentHeadItemID is 0 or less, because RealOrnHeadID prefers the direct id.
            set {
                if (_ornHeadFromBagId == value)
                {
                    return;
                }
                _ornHeadFromBagId = value;
                CheckOrnHeadReplaceHair();
            }
        }

        public string HeadModel
        {
            // Comes only from the default row or from HeadEditor; HeadID plays no part.
            get
            {
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Head;
                }
                if (!string.IsNullOrEmpty(HeadEditor))
                {
                    return HeadEditor;
                }
                return string.Empty;
            }
        }

        public string HeadTex
        {
            // Appends "_0" to the same name HeadModel returns; for example, head "H" gives "H_0".
            get
            {
                if (DefaultEquip != null)
                {
                    return MoonCommonLib.SharedStringBuilder.Get().Append(DefaultEquip.Head).Append("_0").ToString();
                }
                if (!string.IsNullOrEmpty(HeadEditor))
                {
                    return MoonCommonLib.SharedStringBuilder.Get().Append(HeadEditor).Append("_0").ToString();
                }
                return string.Empty;
            }
        }

        public string EmojiTex
        {
            // The bare default Head name. Unlike HeadModel and HeadTex, it has no HeadEditor
            // fallback.
            get
            {
                if (DefaultEquip != null)
                {
                    return MoonCommonLib.SharedStringBuilder.Get().Append(DefaultEquip.Head).ToString();
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// 装饰品
        /// </summary>
        public int OrnamentFaceItemID
        {
            get { return _ornamentFaceItemID; }
            set
            {
                _ornamentFaceItemID = value;
            }
        }

        public int OrnamentMouthItemID
        {
            get { return _ornamentMouthItemID; }
            set
            {
                _ornamentMouthItemID = value;
            }
        }

        public int OrnamentBackItemID
        {
            get { return _ornamentBackItemID; }
            set
            {
                _ornamentBackItemID = value;
            }
        }

        public int OrnamentTailItemID
        {
            get { return _ornamentTailItemID; }
            set
            {
                _ornamentTailItemID = value;
            }
        }

        /// <summary>
        /// 装饰品 背包
        /// </summary>
        public int OrnamentFaceFromBagItemID
        {
            get { return _ornamentFaceFromBagItemID; }
            set
            {
                _ornamentFaceFromBagItemID = value;
            }
        }

        public int OrnamentMouthFromBagItemID
        {
            get { return _ornamentMouthFromBagItemID; }
            set
            {
                _ornamentMouthFromBagItemID = value;
            }
        }

        public int OrnamentBackFromBagItemID
        {
            get { return _ornamentBackFromBagItemID; }
            set
            {
                _ornamentBackFromBagItemID = value;
            }
        }

        public int OrnamentTailFromBagItemID
        {
            get { return _ornamentTailFromBagItemID; }
            set
            {
                _ornamentTailFromBagItemID = value;
            }
        }

        /// <summary>
        /// 真实使用的Id
        /// </summary>
        public int RealOrnHeadID
        {
            get
            {
                // A positive direct id wins. Otherwise the bag id is returned as it is, which may
                // be 0 or negative; callers treat any value of 0 or below as no ornament.
                if (OrnamentHeadItemID > 0)
                {
                    return OrnamentHeadItemID;
                }
                return OrnamentHeadFromBagItemID;
            }
        }

        public int RealOrnFaceID
        {
            get
            {
                if (OrnamentFaceItemID > 0)
                {
                    return OrnamentFaceItemID;
                }
                return OrnamentFaceFromBagItemID;
            }
        }

        public int RealOrnMouthID
        {
            get
            {
                if (OrnamentMouthItemID > 0)
                {
                    return OrnamentMouthItemID;
                }
                return OrnamentMouthFromBagItemID;
            }
        }

        public int RealOrnBackID
        {
            // Back and tail exclude each other: a directly set tail hides the bag back item. For
            // example, back 0, tail 5 and back-from-bag 7 give 0 here and 5 for the tail. When
            // both direct ids are positive, each getter returns its own.
            get
            {
                if (OrnamentBackItemID > 0)
                {
                    return OrnamentBackItemID;
                }
                if (OrnamentTailItemID > 0)
                {
                    return 0;
                }
                return OrnamentBackFromBagItemID;
            }
        }

        public int RealOrnTailID
        {
            // Mirror of RealOrnBackID with the roles swapped: a directly set back hides the bag
            // tail.
            get
            {
                if (OrnamentTailItemID > 0)
                {
                    return OrnamentTailItemID;
                }
                if (OrnamentBackItemID > 0)
                {
                    return 0;
                }
                return OrnamentTailFromBagItemID;
            }
        }

        public string OrnHeadModel
        {
            get
            {
                // An active buff hairstyle empties the helmet slot, even with a head ornament
                // equipped or while naked. Only temp mode is checked before it.
                if (UseTemp)
                {
                    return EOrnamentHeadTemp;
                }
                if (BuffHairStyleID > 0)
                {
                    return string.Empty;
                }
                if (RealOrnHeadID > 0 && !IsNaked)
                {
                    // EquipTable is keyed by uint. The cast runs only after the > 0 test, so no
                    // negative id reaches it.
                    EquipTable.RowData row = EquipTable.singleton.GetById((uint)RealOrnHeadID);
                    if (row != null)
                    {
                        return row.Model;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find RealOrnHeadID in EquipTable, id={0}", RealOrnHeadID);
                    }
                }
                // A missing EquipTable row logs and falls back to the default helmet instead of
                // returning empty.
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Helmet;
                }
                return string.Empty;
            }
        }

        public string OrnFaceModel
        {
            get
            {
                // Same chain as OrnHeadModel without the buff check, falling back to the default
                // row's Adorment.
                if (UseTemp)
                {
                    return EOrnamentFaceTemp;
                }
                if (RealOrnFaceID > 0 && !IsNaked)
                {
                    EquipTable.RowData row = EquipTable.singleton.GetById((uint)RealOrnFaceID);
                    if (row != null)
                    {
                        return row.Model;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find RealOrnFaceID in EquipTable, id={0}", RealOrnFaceID);
                    }
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Adorment;
                }
                return string.Empty;
            }
        }

        public string OrnMouthModel
        {
            get
            {
                if (UseTemp)
                {
                    return EOrnamentMouthTemp;
                }
                if (RealOrnMouthID > 0 && !IsNaked)
                {
                    EquipTable.RowData row = EquipTable.singleton.GetById((uint)RealOrnMouthID);
                    if (row != null)
                    {
                        return row.Model;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find RealOrnMouthID in EquipTable, id={0}", RealOrnMouthID);
                    }
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Mouth;
                }
                return string.Empty;
            }
        }

        public string OrnBackModel
        {
            get
            {
                // Besides the usual chain, a real tail item blanks the back. With back 0 and tail
                // 5, this returns empty instead of DefaultEquip.Back, so a default back never
                // shows alongside a tail.
                if (UseTemp)
                {
                    return EOrnamentBackTemp;
                }
                if (RealOrnBackID > 0 && !IsNaked)
                {
                    EquipTable.RowData row = EquipTable.singleton.GetById((uint)RealOrnBackID);
                    if (row != null)
                    {
                        return row.Model;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find RealOrnBackID in EquipTable, id={0}", RealOrnBackID);
                    }
                }
                // Also reached when the back item's row is missing, so with a tail present that
                // case returns empty too.
                if (RealOrnTailID > 0 && !IsNaked)
                {
                    return string.Empty;
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Back;
                }
                return string.Empty;
            }
        }

        public string OrnTailModel
        {
            get
            {
                // Mirror of OrnBackModel: a real back item blanks the default tail.
                if (UseTemp)
                {
                    return EOrnamentTailTemp;
                }
                if (RealOrnTailID > 0 && !IsNaked)
                {
                    EquipTable.RowData row = EquipTable.singleton.GetById((uint)RealOrnTailID);
                    if (row != null)
                    {
                        return row.Model;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find RealOrnTailID in EquipTable, id={0}", RealOrnTailID);
                    }
                }
                if (RealOrnBackID > 0 && !IsNaked)
                {
                    return string.Empty;
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Tail;
                }
                return string.Empty;
            }
        }

        public int WeaponItemIDFromBag
        {
            get { return _weaponItemIDFromBag; }
            set { _weaponItemIDFromBag = value; }
        }

        public int WeaponExItemIDFromBag
        {
            get { return _weaponExItemIDFromBag; }
            set { _weaponExItemIDFromBag = value; }
        }

        public string WeaponModel
        {
            get
            {
                // Only the bag weapon id is considered; there is no directly set weapon id. A
                // WeaponItemIDFromBag of 0 means the default row's Weapon.
                if (UseTemp)
                {
                    return WeaponModelTemp;
                }
                if (WeaponItemIDFromBag > 0 && !IsNaked)
                {
                    var row = EquipTable.singleton.GetById((uint)WeaponItemIDFromBag);
                    if (row != null)
                    {
                        return row.Model;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find WeaponItemIDFromBag in EquipTable, id={0}", WeaponItemIDFromBag);
                    }
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Weapon;
                }
                return string.Empty;
            }
        }

        public string WeaponExModel
        {
            get
            {
                if (UseTemp)
                {
                    return WeaponModelExTemp;
                }
                if (WeaponExItemIDFromBag > 0 && !IsNaked)
                {
                    var row = EquipTable.singleton.GetById((uint)WeaponExItemIDFromBag);
                    if (row != null)
                    {
                        // Dual-hand and dual-knife weapons use a variant model, so a row model "W"
                        // becomes "WEx". WeaponNeedEx repeats the EquipTable lookup for the same
                        // id.
                        return WeaponNeedEx ? (MoonCommonLib.SharedStringBuilder.Get().Append(row.Model).Append("Ex").ToString()) : row.Model;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find WeaponExItemIDFromBag in EquipTable, id={0}", WeaponExItemIDFromBag);
                    }
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.WeaponEx;
                }
                return string.Empty;
            }
        }

        public bool WeaponNeedEx
        {
            get
            {
                // Ignores IsNaked and UseTemp and reads the bag extra-weapon row directly. It is
                // false for id 0, for a missing row and for any other weapon type.
                if (WeaponExItemIDFromBag > 0)
                {
                    var row = EquipTable.singleton.GetById((uint)WeaponExItemIDFromBag);
                    if (row != null)
                    {
                        return row.WeaponId == (int)_WeaponType.DualHand || row.WeaponId == (int)_WeaponType.DualKnife;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find WeaponExItemIDFromBag in EquipTable, id={0}", WeaponExItemIDFromBag);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 时装背包ID
        /// </summary>
        public int FashionFromBagItemID
        {
            get { return _fashionFromBagItemID; }
            set { _fashionFromBagItemID = value; }
        }

        /// <summary>
        /// 时装ID
        /// </summary>
        public int FashionItemID
        {
            get { return _fashionItemID; }
            set { _fashionItemID = value; }
        }

        /// <summary>
        /// 真实的Id
        /// </summary>
        public int RealFashionItemID
        {
            get
            {
                // Only an id of exactly 0 falls back to the bag id. Any other value, negatives
                // included, is returned as it is; BodyModel and IsHikaru then treat 0 or below as
                // no fashion.
                if (FashionItemID == 0)
                {
                    return FashionFromBagItemID;
                }
                return FashionItemID;
            }
        }

        public string BodyModel
        {
            get
            {
                // Priority: the temp body, then the fashion row's model, then the default row's
                // Body. A fashion id with no FashionTable row logs and uses the default body.
                if (UseTemp)
                {
                    return BodyModelTemp;
                }
                if (RealFashionItemID > 0 && !IsNaked)
                {
                    FashionTable.RowData row = FashionTable.singleton.GetByFashionID(RealFashionItemID);
                    if (row != null)
                    {
                        return row.FashionModel;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find FashionItemID in FashionTable, id={0}", RealFashionItemID);
                    }
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.Body;
                }
                return string.Empty;
            }
        }

        public string BodyModel_S
        {
            // Non-Hikaru bodies share "Common_Body_S", and Hikaru bodies use the body model plus
            // "_S", so "B" gives "B_S". BodyModel honours temp mode, but IsHikaru does not.
            get { return IsHikaru ? MoonCommonLib.SharedStringBuilder.Get().Append(BodyModel).Append("_S").ToString() : string.Intern("Common_Body_S"); }
        }
        
        public bool IsHikaru
        {
            get
            {
                // Same fashion-then-default order as BodyModel. IsHikaruEditor is the answer only
                // when there is no default row.
                if (RealFashionItemID > 0 && !IsNaked)
                {
                    FashionTable.RowData row = FashionTable.singleton.GetByFashionID(RealFashionItemID);
                    if (row != null)
                    {
                        return row.IsHikaru;
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("cannot find FashionItemID in FashionTable, id={0}", RealFashionItemID);
                    }
                }
                if (DefaultEquip != null)
                {
                    return DefaultEquip.IsHikaru;
                }
                return IsHikaruEditor;
            }
        }
        
        public int BeiluziEffectId
        {
            get { return _beiluziEffectId; }
            set { _beiluziEffectId = value; }
        }

        public string BeiLuZiEffect
        {
            get
            {
                // Zero means no effect. A missing WheelEffects row also gives empty, and unlike
                // the other lookups it does not log.
                if(BeiluziEffectId == 0)
                {
                    return string.Empty;
                }
                WheelEffects.RowData row = WheelEffects.singleton.GetByEffectlId(BeiluziEffectId);
                if (row != null)
                {
                    return row.EffectPath;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public void SetUseTempMode(bool state)
        {
            // Calling with the current state returns at once.
            if (UseTemp == state)
                return;

            if (state)
            {
                // Each temp slot is seeded only when empty, so values set before switching on are
                // kept. The model slots read DefaultEquip directly, so a default row must resolve
                // whenever any of them is still empty.
                if (BodyModelTemp == string.Empty)
                {
                    BodyModelTemp = DefaultEquip.Body;
                }
                if (WeaponModelTemp == string.Empty)
                {
                    WeaponModelTemp = DefaultEquip.Weapon;
                }
                if (EOrnamentHeadTemp == string.Empty)
                {
                    EOrnamentHeadTemp = DefaultEquip.Helmet;
                }
                if (EOrnamentFaceTemp == string.Empty)
                {
                    EOrnamentFaceTemp = DefaultEquip.Adorment;
                }
                if (EOrnamentMouthTemp == string.Empty)
                {
                    EOrnamentMouthTemp = DefaultEquip.Mouth;
                }
                if (EOrnamentBackTemp == string.Empty)
                {
                    EOrnamentBackTemp = DefaultEquip.Back;
                }
                if (EOrnamentTailTemp == string.Empty)
                {
                    EOrnamentTailTemp = DefaultEquip.Tail;
                }
                if (WeaponModelExTemp == string.Empty)
                {
                    WeaponModelExTemp = DefaultEquip.WeaponEx;
                }
                // These read the resolved getters and must run before UseTemp is set. Once UseTemp
                // is true, EyeColorID, HairID and HairStyleID return the Tmp fields themselves and
                // would copy 0 back into them.
                if(EyeColorIDTmp == 0)
                {
                    EyeColorIDTmp = EyeColorID;
                }
                if (HairIDTmp == 0)
                {
                    HairIDTmp = HairID;
                }
                if (HairStyleIDTmp == 0)
                {
                    HairStyleIDTmp = HairStyleID;
                }
                
                UseTemp = true;
            }
        }

        /// <summary>
        /// Takes an instance from MActionObjectPool. Hand it back with ReleaseEquipData.
        /// </summary>
        public static MEquipData CreateEquipData()
        {
            var data = MActionObjectPool<MEquipData>.Get();
            return data;
        }

        public static void ReleaseEquipData(MEquipData equipData)
        {
            // A null argument is logged and never passed to the pool.
            if (equipData == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("MEquipData  ReleaseEquipData equipData is null");
                return;
            }
            MActionObjectPool<MEquipData>.Release(equipData);
        }

        /// <summary>
        /// The head ornament fields are written directly, and CheckOrnHeadReplaceHair then runs once
        /// so any cached replacement hair is cleared.
        /// </summary>
        public static void RemoveOrnament(ref MEquipData equipData)
        {
            equipData._ornHeadFromBagId = 0;

            // These slots' setters only store the value, so assigning through them has no side
            // effect.
            equipData.OrnamentFaceFromBagItemID = 0;
            equipData.OrnamentMouthFromBagItemID = 0;
            equipData.OrnamentBackFromBagItemID = 0;
            equipData.OrnamentTailFromBagItemID = 0;

            equipData._ornHeadId = 0;
            equipData.OrnamentFaceItemID = 0;
            equipData.OrnamentMouthItemID = 0;
            equipData.OrnamentBackItemID = 0;
            equipData.OrnamentTailItemID = 0;
            equipData.CheckOrnHeadReplaceHair();
        }

        public static void TransmissionProcess(ref MEquipData equipData, MEquipData attrEquipData, bool withFashionID, bool withWeaponModel)
        {
            // Writes values read from the source's public getters, so the source's resolved
            // values, including its defaults and temp overrides, are what get copied. The ref
            // parameter is never reassigned.
            if (equipData == null || attrEquipData == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("TransmissionProcess data is null");
                return;
            }
            // Style comes before hair. The HairStyleID setter derives HairID from its style row,
            // then HairID is overwritten with the source's resolved HairID. Each change can rerun
            // CheckOrnHeadReplaceHair.
            equipData.HairStyleID = attrEquipData.HairStyleID;
            equipData.HairID = attrEquipData.HairID;

            // Ornament ids go through the properties, so the head conflict is rechecked with the
            // new hair already in place.
            equipData.OrnamentHeadFromBagItemID = attrEquipData.OrnamentHeadFromBagItemID;
            equipData.OrnamentHeadItemID = attrEquipData.OrnamentHeadItemID;
            equipData.OrnamentMouthItemID = attrEquipData.OrnamentMouthItemID;
            equipData.OrnamentMouthFromBagItemID = attrEquipData.OrnamentMouthFromBagItemID;
            equipData.OrnamentFaceItemID = attrEquipData.OrnamentFaceItemID;
            equipData.OrnamentFaceFromBagItemID = attrEquipData.OrnamentFaceFromBagItemID;
            equipData.OrnamentBackItemID = attrEquipData.OrnamentBackItemID;
            equipData.OrnamentBackFromBagItemID = attrEquipData.OrnamentBackFromBagItemID;
            equipData.OrnamentTailItemID = attrEquipData.OrnamentTailItemID;
            equipData.OrnamentTailFromBagItemID = attrEquipData.OrnamentTailFromBagItemID;
            // When withFashionID is false, the target's FashionItemID is cleared, and
            // RealFashionItemID falls back to the target's own FashionFromBagItemID, which is
            // never copied.
            equipData.FashionItemID = withFashionID ? attrEquipData.FashionItemID : 0;
            // When withWeaponModel is true, the target keeps its own weapon ids; the source's
            // weapon ids are not copied in either case.
            if (!withWeaponModel)
            {
                equipData.WeaponItemIDFromBag = 0;
                equipData.WeaponExItemIDFromBag = 0;
            }
        }

        /// <summary>
        /// 检测是否装饰品覆盖发型
        /// 根据HairID 查询装饰样式是否为异型
        /// 设置异型发型
        /// </summary>
        private bool CheckOrnHeadReplaceHair()
        {
            // Clears the cached replacement first, so every early return below leaves no override
            // in place.
            _ornHeadReplaceHair = null;
            _ornHeadReplaceHairColor = null;
            if (RealOrnHeadID <= 0 || HairID <= 0)
            {
                // 装饰状态为去除，或者发型状态为去除，均不进行检测
                return false;
            }
            // A result above 0 is taken as the replacement barber id; 0 or less means no conflict.
            int replaceHairId = MSingleton<MHeadConflict>.singleton.CheckConflict(RealOrnHeadID, HairID);
            if (replaceHairId <= 0)
            {
                return false;
            }
            // The replacement keeps the current style's colour: the Colour of the resolved
            // HairStyleID row is the index into _HAIR_COLORS.
            BarberStyleTable.RowData rowStyle = BarberStyleTable.singleton.GetByBarberStyleID(HairStyleID);
            if (rowStyle == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("cannot find HairStyleID in BarberStyleTable, id={0}", HairStyleID);
                return false;
            }
            int hairColorIdx = rowStyle.Colour;
            _ornHeadReplaceHair = BarberTable.singleton.GetByBarberID(replaceHairId);
            // A missing BarberTable row leaves the cache null, yet the method still returns true.
            if (_ornHeadReplaceHair != null)
            {
                _ornHeadReplaceHairColor = getHairColorTag(_ornHeadReplaceHair.BarberModel, hairColorIdx);
            }
            return true;
        }

        string getHairColorTag(string hairName, int color)
        {
            // Builds "Hair_" followed by the model name after StringEx.ReplaceFirst swaps "_Hair"
            // for the colour suffix, starting at index 0. The only range check on the colour index
            // is the array bound.
            return MoonCommonLib.SharedStringBuilder.Get().Append("Hair_").Append(StringEx.ReplaceFirst(hairName, "_Hair", _HAIR_COLORS[color], 0)).ToString();
        }

        #region IActionObjectPool

        public void Copy(MEquipData data)
        {
            // Copies field by field everything Reset clears, including the cached DefaultEquip and
            // replacement rows, so no getter or CheckOrnHeadReplaceHair runs. Table rows are
            // shared by reference, the three editor fields are not copied, and a null source is
            // ignored.
            if (data == null)
                return;
            this._defaultEquip = data._defaultEquip;
            this._isMale = data._isMale;
            this._professionID = data._professionID;
            this._eyeId = data._eyeId;
            this._eyeColorId = data._eyeColorId;
            this._hairId = data._hairId;
            this._hairStyleId = data._hairStyleId;
            this._buffReplaceHairRow = data._buffReplaceHairRow;
            this._buffReplaceHairStyleRow = data._buffReplaceHairStyleRow;
            this._ornHeadReplaceHair = data._ornHeadReplaceHair;
            this._ornHeadReplaceHairColor = data._ornHeadReplaceHairColor;
            this._headId = data._headId;
            this._iconFrameId = data._iconFrameId;
            this._ornHeadId = data._ornHeadId;
            this._ornHeadFromBagId = data._ornHeadFromBagId;
            this._ornamentFaceItemID = data._ornamentFaceItemID;
            this._ornamentMouthItemID = data._ornamentMouthItemID;
            this._ornamentBackItemID = data._ornamentBackItemID;
            this._ornamentTailItemID = data._ornamentTailItemID;
            this._ornamentFaceFromBagItemID = data._ornamentFaceFromBagItemID;
            this._ornamentMouthFromBagItemID = data._ornamentMouthFromBagItemID;
            this._ornamentBackFromBagItemID = data._ornamentBackFromBagItemID;
            this._ornamentTailFromBagItemID = data._ornamentTailFromBagItemID;
            this._weaponItemIDFromBag = data._weaponItemIDFromBag;
            this._weaponExItemIDFromBag = data._weaponExItemIDFromBag;
            this._fashionItemID = data._fashionItemID;
            this._fashionFromBagItemID = data._fashionFromBagItemID;
            this._beiluziEffectId = data._beiluziEffectId;
            UseTemp = data.UseTemp;
            IsNaked = data.IsNaked;
            BodyModelTemp = data.BodyModelTemp;
            WeaponModelTemp = data.WeaponModelTemp;
            EOrnamentHeadTemp = data.EOrnamentHeadTemp;
            EOrnamentFaceTemp = data.EOrnamentFaceTemp;
            EOrnamentMouthTemp = data.EOrnamentMouthTemp;
            EOrnamentBackTemp = data.EOrnamentBackTemp;
            EOrnamentTailTemp = data.EOrnamentTailTemp;
            WeaponModelExTemp = data.WeaponModelExTemp;
            EyeColorIDTmp = data.EyeColorIDTmp;
            HairIDTmp = data.HairIDTmp;
            HairModelTmp = data.HairModelTmp;
            HairStyleIDTmp = data.HairStyleIDTmp;
        }

        public void Reset()
        {
            // Returns every field except the three editor fields to its initial value. Dropping
            // the cached rows makes DefaultEquip reload on its next read.
            _defaultEquip = null;
            _isMale = false;
            _professionID = 0;
            _eyeId = 0;
            _eyeColorId = 0;
            _hairId = 0;
            _hairStyleId = 0;
            _buffReplaceHairRow = null;
            _buffReplaceHairStyleRow = null;
            _ornHeadReplaceHair = null;
            _ornHeadReplaceHairColor = null;
            _headId = 0;
            _iconFrameId = 0;
            _ornHeadId = 0;
            _ornHeadFromBagId = 0;
            _ornamentFaceItemID = 0;
            _ornamentMouthItemID = 0;
            _ornamentBackItemID = 0;
            _ornamentTailItemID = 0;
            _ornamentFaceFromBagItemID = 0;
            _ornamentMouthFromBagItemID = 0;
            _ornamentBackFromBagItemID = 0;
            _ornamentTailFromBagItemID = 0;
            _weaponItemIDFromBag = 0;
            _weaponExItemIDFromBag = 0;
            _fashionItemID = 0;
            _fashionFromBagItemID = 0;
            _beiluziEffectId = 0;
            UseTemp = false;
            IsNaked = false;
            BodyModelTemp = string.Empty;
            WeaponModelTemp = string.Empty;
            EOrnamentHeadTemp = string.Empty;
            EOrnamentFaceTemp = string.Empty;
            EOrnamentMouthTemp = string.Empty;
            EOrnamentBackTemp = string.Empty;
            EOrnamentTailTemp = string.Empty;
            WeaponModelExTemp = string.Empty;
            EyeColorIDTmp = 0;
            HairIDTmp = 0;
            HairModelTmp = string.Empty;
            HairStyleIDTmp = 0;
        }

        public MEquipData Clone()
        {
            // The clone comes from the pool, so it goes back through ReleaseEquipData like
            // instances from CreateEquipData.
            var data = MActionObjectPool<MEquipData>.Get();
            data.Copy(this);
            return data;
        }

        public void Get()
        {
            // Get, Release and Destory all clear state through Reset.
            Reset();
        }

        public void Release()
        {
            Reset();
        }

        public void Destory()
        {
            Reset();
        }

        #endregion
    }
}
