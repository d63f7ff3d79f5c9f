/*
 * Holds one node of a tree that is read from and written to the protobuf binary format. Each node
 * has an int Type, a string Name, a repeated Children list of this same message type, and 39
 * optional sub-message slots numbered 4 through 42. The static Parser creates empty nodes and
 * fills them through MergeFrom(CodedInputStream), and the children codec reuses that Parser, so
 * one stream decodes a whole tree recursively. WriteTo and CalculateSize walk the fields in
 * ascending field-number order and must agree, because the library sizes a nested node's length
 * prefix from CalculateSize before calling WriteTo. Equals, GetHashCode, the copy constructor and
 * both MergeFrom overloads visit every field too, and nothing here stops several sub-message slots
 * from being set at once.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  public sealed partial class BehaviorNodeData : pb::IMessage<BehaviorNodeData> {
    /// <summary>
    /// Shared factory-backed parser: each parse starts from a fresh empty node made by the lambda,
    /// then fills it from the input, so parsed nodes never share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<BehaviorNodeData> _parser = new pb::MessageParser<BehaviorNodeData>(() => new BehaviorNodeData());
    /// <summary>
    /// Codec for Children. Tag 26 is field 3 with wire type 2 (length-delimited), since 3*8+2 = 26.
    /// Each child is parsed with this class's own Parser, which is what makes the tree recursive on
    /// read.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.BehaviorNodeData> _repeated_children_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.BehaviorNodeData.Parser);

    /// <summary>
    /// Entry point for callers that decode bytes, for example Parser.ParseFrom(data), which yields
    /// a node built by the factory in _parser and then filled by MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BehaviorNodeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 3 of the MessageTypes list in PblAiReflection.Descriptor, so this descriptor
      // depends on that list keeping its order; reflection-based code such as the JSON formatter
      // used by ToString reads field names from it.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[3]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so code holding the
    /// node as a plain IMessage sees the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: Type 0, Name empty, no children and all 39 sub-message
    /// slots null, which is the same state that WriteTo encodes as zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BehaviorNodeData() {
    }

    /// <summary>
    /// Deep copy. Scalars are copied by value, the child list is cloned, and each sub-message is
    /// cloned only when present, so editing the copy never reaches the source node.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BehaviorNodeData(BehaviorNodeData other) : this() {
      type_ = other.type_;
      name_ = other.name_;
      // Cloning the RepeatedField clones each child through its Clone method, which calls this
      // constructor again, so the copy recurses down the whole subtree.
      children_ = other.children_.Clone();
      // The null test keeps an absent slot absent in the copy; calling Clone on a missing slot
      // would throw, and assigning a new empty instance would make the slot present.
      MaicheckTarget = other.maicheckTarget_ != null ? other.MaicheckTarget.Clone() : null;
      MaitargetFilterBuff = other.maitargetFilterBuff_ != null ? other.MaitargetFilterBuff.Clone() : null;
      MaitargetFilterDefAttr = other.maitargetFilterDefAttr_ != null ? other.MaitargetFilterDefAttr.Clone() : null;
      MaitargetFilterEntityType = other.maitargetFilterEntityType_ != null ? other.MaitargetFilterEntityType.Clone() : null;
      MaitargetFilterHp = other.maitargetFilterHp_ != null ? other.MaitargetFilterHp.Clone() : null;
      MaitargetFilterLocation = other.maitargetFilterLocation_ != null ? other.MaitargetFilterLocation.Clone() : null;
      MaitargetFindByCamp = other.maitargetFindByCamp_ != null ? other.MaitargetFindByCamp.Clone() : null;
      MaitargetFindEnd = other.maitargetFindEnd_ != null ? other.MaitargetFindEnd.Clone() : null;
      MaicastSkill = other.maicastSkill_ != null ? other.MaicastSkill.Clone() : null;
      MaigetAutoSlotSkillTreeName = other.maigetAutoSlotSkillTreeName_ != null ? other.MaigetAutoSlotSkillTreeName.Clone() : null;
      MaihasExistSkill = other.maihasExistSkill_ != null ? other.MaihasExistSkill.Clone() : null;
      MaiselectAutoUiskill = other.maiselectAutoUiskill_ != null ? other.MaiselectAutoUiskill.Clone() : null;
      MaiselectMainUiskill = other.maiselectMainUiskill_ != null ? other.MaiselectMainUiskill.Clone() : null;
      MaidynamicTreeReference = other.maidynamicTreeReference_ != null ? other.MaidynamicTreeReference.Clone() : null;
      MaifloatComparison = other.maifloatComparison_ != null ? other.MaifloatComparison.Clone() : null;
      MaiselfCompareByBuff = other.maiselfCompareByBuff_ != null ? other.MaiselfCompareByBuff.Clone() : null;
      MaiselfCompareByHp = other.maiselfCompareByHp_ != null ? other.MaiselfCompareByHp.Clone() : null;
      MaiskillLuaContion = other.maiskillLuaContion_ != null ? other.MaiskillLuaContion.Clone() : null;
      Maivector3Distance = other.maivector3Distance_ != null ? other.Maivector3Distance.Clone() : null;
      MaiautoFollow = other.maiautoFollow_ != null ? other.MaiautoFollow.Clone() : null;
      MaigetFollowTargetDistance = other.maigetFollowTargetDistance_ != null ? other.MaigetFollowTargetDistance.Clone() : null;
      Maisplit = other.maisplit_ != null ? other.Maisplit.Clone() : null;
      MaiautoBattleCenterPosition = other.maiautoBattleCenterPosition_ != null ? other.MaiautoBattleCenterPosition.Clone() : null;
      MaientityPosition = other.maientityPosition_ != null ? other.MaientityPosition.Clone() : null;
      MainavigationTo = other.mainavigationTo_ != null ? other.MainavigationTo.Clone() : null;
      BehaviorTreeReference = other.behaviorTreeReference_ != null ? other.BehaviorTreeReference.Clone() : null;
      ConditionalEvaluator = other.conditionalEvaluator_ != null ? other.ConditionalEvaluator.Clone() : null;
      EntryTask = other.entryTask_ != null ? other.EntryTask.Clone() : null;
      MaicheckSelfEntityType = other.maicheckSelfEntityType_ != null ? other.MaicheckSelfEntityType.Clone() : null;
      MaiautoFollowGetOwnerTargets = other.maiautoFollowGetOwnerTargets_ != null ? other.MaiautoFollowGetOwnerTargets.Clone() : null;
      MaiclearTargets = other.maiclearTargets_ != null ? other.MaiclearTargets.Clone() : null;
      MaiautoFollowGetCaptainTargets = other.maiautoFollowGetCaptainTargets_ != null ? other.MaiautoFollowGetCaptainTargets.Clone() : null;
      MaiautoFollowGetAttackTeamMateTargets = other.maiautoFollowGetAttackTeamMateTargets_ != null ? other.MaiautoFollowGetAttackTeamMateTargets.Clone() : null;
      MaigetBuffInfo = other.maigetBuffInfo_ != null ? other.MaigetBuffInfo.Clone() : null;
      MaiintComparison = other.maiintComparison_ != null ? other.MaiintComparison.Clone() : null;
      MaicheckSkillHatedType = other.maicheckSkillHatedType_ != null ? other.MaicheckSkillHatedType.Clone() : null;
      MaitargetFilterBuffState = other.maitargetFilterBuffState_ != null ? other.MaitargetFilterBuffState.Clone() : null;
      MaigetSkillInfo = other.maigetSkillInfo_ != null ? other.MaigetSkillInfo.Clone() : null;
      MaicheckBuffState = other.maicheckBuffState_ != null ? other.MaicheckBuffState.Clone() : null;
    }

    /// <summary>
    /// Convenience wrapper over the copy constructor; the result equals this node under Equals but
    /// shares no mutable sub-objects with it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BehaviorNodeData Clone() {
      return new BehaviorNodeData(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// 行为结点类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      // Any int is accepted. Zero counts as unset and is never written. A negative value such as
      // -1 is encoded as a ten-byte varint because int32 values are sign-extended to 64 bits on
      // the wire.
      set {
        type_ = value;
      }
    }
    /// <summary>
    /// Backing value for field 1; the default 0 is skipped by WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom(BehaviorNodeData).
    /// </summary>
    private int type_;

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// 行为结点名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Rejects null with an ArgumentNullException, so Name is never null and the Name.Length
        // checks elsewhere cannot fail; use "" to mean no name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>
    /// Starts as the empty string, which is the unset value for field 2 and is not written by
    /// WriteTo.
    /// </summary>
    private string name_ = "";

    /// <summary>Field number for the "Children" field.</summary>
    public const int ChildrenFieldNumber = 3;
    /// <summary>
    /// Readonly and exposed only through a getter, so the list object lives as long as the node;
    /// callers add, remove or clear entries on it instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.BehaviorNodeData> children_ = new pbc::RepeatedField<global::PbLocal.BehaviorNodeData>();
    /// <summary>
    /// 子节点列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.BehaviorNodeData> Children {
      // Returns the live list, so Children.Add(child) changes this node directly; an empty list
      // contributes nothing to the encoded bytes.
      get { return children_; }
    }

    /// <summary>Field number for the "MAICheckTarget" field.</summary>
    public const int MaicheckTargetFieldNumber = 4;
    /// <summary>
    /// Field 4 is length-delimited, so its wire tag is 4*8+2 = 34 and fits in one byte. The slot
    /// starts null, and every method here treats null as absent.
    /// </summary>
    private global::PbLocal.MAICheckTarget maicheckTarget_;
    /// <summary>
    /// 选择目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAICheckTarget MaicheckTarget {
      // Hands out the stored instance itself, so changes made through the returned object alter
      // this node's equality, hash and encoded bytes.
      get { return maicheckTarget_; }
      // Assigning null drops the slot, and WriteTo, CalculateSize and GetHashCode then skip it.
      // Unlike Name, there is no null check here.
      set {
        maicheckTarget_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFilterBuff" field.</summary>
    public const int MaitargetFilterBuffFieldNumber = 5;
    /// <summary>
    /// Field 5 uses tag 5*8+2 = 42, a single byte on the wire. It stays null until assigned, merged
    /// from another node, or read from tag 42.
    /// </summary>
    private global::PbLocal.MAITargetFilterBuff maitargetFilterBuff_;
    /// <summary>
    /// 过滤拥有指定buff
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFilterBuff MaitargetFilterBuff {
      get { return maitargetFilterBuff_; }
      // Replaces the whole instance rather than merging into it; use MergeFrom when fields of the
      // old value should survive.
      set {
        maitargetFilterBuff_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFilterDefAttr" field.</summary>
    public const int MaitargetFilterDefAttrFieldNumber = 6;
    /// <summary>
    /// Field 6 carries tag 50 (6*8+2). WriteTo, CalculateSize and MergeFrom(CodedInputStream) all
    /// key this slot on that value.
    /// </summary>
    private global::PbLocal.MAITargetFilterDefAttr maitargetFilterDefAttr_;
    /// <summary>
    /// 过滤符合基础属性要求的
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFilterDefAttr MaitargetFilterDefAttr {
      get { return maitargetFilterDefAttr_; }
      set {
        maitargetFilterDefAttr_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFilterEntityType" field.</summary>
    public const int MaitargetFilterEntityTypeFieldNumber = 7;
    /// <summary>
    /// Field 7 maps to tag 58, still a single tag byte, so CalculateSize charges 1 plus the nested
    /// message's length-prefixed size.
    /// </summary>
    private global::PbLocal.MAITargetFilterEntityType maitargetFilterEntityType_;
    /// <summary>
    /// 过滤符合职业要求的
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFilterEntityType MaitargetFilterEntityType {
      get { return maitargetFilterEntityType_; }
      set {
        maitargetFilterEntityType_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFilterHp" field.</summary>
    public const int MaitargetFilterHpFieldNumber = 8;
    /// <summary>
    /// Field 8 uses tag 66. The declared type is spelled MAITargetFilterHP while the property is
    /// MaitargetFilterHp, and an empty slot is filled with a new MAITargetFilterHP during merges.
    /// </summary>
    private global::PbLocal.MAITargetFilterHP maitargetFilterHp_;
    /// <summary>
    /// 过滤拥有符合条件的HP
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFilterHP MaitargetFilterHp {
      get { return maitargetFilterHp_; }
      set {
        maitargetFilterHp_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFilterLocation" field.</summary>
    public const int MaitargetFilterLocationFieldNumber = 9;
    /// <summary>
    /// Field 9 encodes as tag 74 (9*8+2) with a one-byte tag.
    /// </summary>
    private global::PbLocal.MAITargetFilterLocation maitargetFilterLocation_;
    /// <summary>
    /// 过滤符合距离要求的
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFilterLocation MaitargetFilterLocation {
      get { return maitargetFilterLocation_; }
      set {
        maitargetFilterLocation_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFindByCamp" field.</summary>
    public const int MaitargetFindByCampFieldNumber = 10;
    /// <summary>
    /// Field 10 encodes as tag 82. If that tag appears twice in one input, the second payload is
    /// merged into the instance created for the first, not swapped in.
    /// </summary>
    private global::PbLocal.MAITargetFindByCamp maitargetFindByCamp_;
    /// <summary>
    /// 根据阵营获取敌人目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFindByCamp MaitargetFindByCamp {
      get { return maitargetFindByCamp_; }
      set {
        maitargetFindByCamp_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFindEnd" field.</summary>
    public const int MaitargetFindEndFieldNumber = 11;
    /// <summary>
    /// Field 11 uses tag 90. A non-null but empty instance is still written as tag 90 followed by a
    /// zero length, so after a round trip the slot comes back non-null.
    /// </summary>
    private global::PbLocal.MAITargetFindEnd maitargetFindEnd_;
    /// <summary>
    /// 结束查找
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFindEnd MaitargetFindEnd {
      get { return maitargetFindEnd_; }
      set {
        maitargetFindEnd_ = value;
      }
    }

    /// <summary>Field number for the "MAICastSkill" field.</summary>
    public const int MaicastSkillFieldNumber = 12;
    /// <summary>
    /// Field 12 uses tag 98 (12*8+2), one tag byte.
    /// </summary>
    private global::PbLocal.MAICastSkill maicastSkill_;
    /// <summary>
    /// 放技能
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAICastSkill MaicastSkill {
      get { return maicastSkill_; }
      set {
        maicastSkill_ = value;
      }
    }

    /// <summary>Field number for the "MAIGetAutoSlotSkillTreeName" field.</summary>
    public const int MaigetAutoSlotSkillTreeNameFieldNumber = 13;
    /// <summary>
    /// Field 13 uses tag 106, one tag byte.
    /// </summary>
    private global::PbLocal.MAIGetAutoSlotSkillTreeName maigetAutoSlotSkillTreeName_;
    /// <summary>
    /// 获取auto槽对应技能树名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIGetAutoSlotSkillTreeName MaigetAutoSlotSkillTreeName {
      get { return maigetAutoSlotSkillTreeName_; }
      set {
        maigetAutoSlotSkillTreeName_ = value;
      }
    }

    /// <summary>Field number for the "MAIHasExistSkill" field.</summary>
    public const int MaihasExistSkillFieldNumber = 14;
    /// <summary>
    /// Field 14 uses tag 114, one tag byte.
    /// </summary>
    private global::PbLocal.MAIHasExistSkill maihasExistSkill_;
    /// <summary>
    /// 获取已装备技能
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIHasExistSkill MaihasExistSkill {
      get { return maihasExistSkill_; }
      set {
        maihasExistSkill_ = value;
      }
    }

    /// <summary>Field number for the "MAISelectAutoUISkill" field.</summary>
    public const int MaiselectAutoUiskillFieldNumber = 15;
    /// <summary>
    /// Field 15 is the last slot with a one-byte tag, because 15*8+2 = 122 still fits in seven
    /// bits.
    /// </summary>
    private global::PbLocal.MAISelectAutoUISkill maiselectAutoUiskill_;
    /// <summary>
    /// 获取Auto栏对应技能Uid
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAISelectAutoUISkill MaiselectAutoUiskill {
      get { return maiselectAutoUiskill_; }
      set {
        maiselectAutoUiskill_ = value;
      }
    }

    /// <summary>Field number for the "MAISelectMainUISkill" field.</summary>
    public const int MaiselectMainUiskillFieldNumber = 16;
    /// <summary>
    /// Field 16 gives tag 16*8+2 = 130, which needs two varint bytes. 130 &amp; 127 = 2 with the
    /// continuation bit set gives 130, and 130 &gt;&gt; 7 = 1. That is why WriteTo uses
    /// WriteRawTag(130, 1) and CalculateSize adds 2.
    /// </summary>
    private global::PbLocal.MAISelectMainUISkill maiselectMainUiskill_;
    /// <summary>
    /// 获取主栏位对应的技能类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAISelectMainUISkill MaiselectMainUiskill {
      get { return maiselectMainUiskill_; }
      set {
        maiselectMainUiskill_ = value;
      }
    }

    /// <summary>Field number for the "MAIDynamicTreeReference" field.</summary>
    public const int MaidynamicTreeReferenceFieldNumber = 17;
    /// <summary>
    /// Field 17 uses tag 138, written as the bytes 138, 1 and read back by ReadTag as the single
    /// value 138.
    /// </summary>
    private global::PbLocal.MAIDynamicTreeReference maidynamicTreeReference_;
    /// <summary>
    /// 动态子树引用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIDynamicTreeReference MaidynamicTreeReference {
      get { return maidynamicTreeReference_; }
      set {
        maidynamicTreeReference_ = value;
      }
    }

    /// <summary>Field number for the "MAIFloatComparison" field.</summary>
    public const int MaifloatComparisonFieldNumber = 18;
    /// <summary>
    /// Field 18 uses tag 146, with bytes 146, 1.
    /// </summary>
    private global::PbLocal.MAIFloatComparison maifloatComparison_;
    /// <summary>
    /// 浮点数的比较
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIFloatComparison MaifloatComparison {
      get { return maifloatComparison_; }
      set {
        maifloatComparison_ = value;
      }
    }

    /// <summary>Field number for the "MAISelfCompareByBuff" field.</summary>
    public const int MaiselfCompareByBuffFieldNumber = 19;
    /// <summary>
    /// Field 19 uses tag 154, with bytes 154, 1.
    /// </summary>
    private global::PbLocal.MAISelfCompareByBuff maiselfCompareByBuff_;
    /// <summary>
    /// 监测自身buff结点
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAISelfCompareByBuff MaiselfCompareByBuff {
      get { return maiselfCompareByBuff_; }
      set {
        maiselfCompareByBuff_ = value;
      }
    }

    /// <summary>Field number for the "MAISelfCompareByHP" field.</summary>
    public const int MaiselfCompareByHpFieldNumber = 20;
    /// <summary>
    /// Field 20 uses tag 162, with bytes 162, 1. The declared type ends in HP while the property
    /// ends in Hp.
    /// </summary>
    private global::PbLocal.MAISelfCompareByHP maiselfCompareByHp_;
    /// <summary>
    /// 监测自身HP
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAISelfCompareByHP MaiselfCompareByHp {
      get { return maiselfCompareByHp_; }
      set {
        maiselfCompareByHp_ = value;
      }
    }

    /// <summary>Field number for the "MAISkillLuaContion" field.</summary>
    public const int MaiskillLuaContionFieldNumber = 21;
    /// <summary>
    /// Field 21 uses tag 170, with bytes 170, 1.
    /// </summary>
    private global::PbLocal.MAISkillLuaContion maiskillLuaContion_;
    /// <summary>
    /// 判断技能Lua表达式的结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAISkillLuaContion MaiskillLuaContion {
      get { return maiskillLuaContion_; }
      set {
        maiskillLuaContion_ = value;
      }
    }

    /// <summary>Field number for the "MAIVector3Distance" field.</summary>
    public const int Maivector3DistanceFieldNumber = 22;
    /// <summary>
    /// Field 22 uses tag 178, with bytes 178, 1.
    /// </summary>
    private global::PbLocal.MAIVector3Distance maivector3Distance_;
    /// <summary>
    /// 计算坐标的距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIVector3Distance Maivector3Distance {
      get { return maivector3Distance_; }
      set {
        maivector3Distance_ = value;
      }
    }

    /// <summary>Field number for the "MAIAutoFollow" field.</summary>
    public const int MaiautoFollowFieldNumber = 23;
    /// <summary>
    /// Field 23 uses tag 186, with bytes 186, 1.
    /// </summary>
    private global::PbLocal.MAIAutoFollow maiautoFollow_;
    /// <summary>
    /// AI跟随
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIAutoFollow MaiautoFollow {
      get { return maiautoFollow_; }
      set {
        maiautoFollow_ = value;
      }
    }

    /// <summary>Field number for the "MAIGetFollowTargetDistance" field.</summary>
    public const int MaigetFollowTargetDistanceFieldNumber = 24;
    /// <summary>
    /// Field 24 uses tag 194, with bytes 194, 1.
    /// </summary>
    private global::PbLocal.MAIGetFollowTargetDistance maigetFollowTargetDistance_;
    /// <summary>
    /// 获取跟随目标的换算距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIGetFollowTargetDistance MaigetFollowTargetDistance {
      get { return maigetFollowTargetDistance_; }
      set {
        maigetFollowTargetDistance_ = value;
      }
    }

    /// <summary>Field number for the "MAISplit" field.</summary>
    public const int MaisplitFieldNumber = 25;
    /// <summary>
    /// Field 25 uses tag 202 (25*8+2), written as 202, 1. This slot has no summary text of its own.
    /// </summary>
    private global::PbLocal.MAISplit maisplit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAISplit Maisplit {
      get { return maisplit_; }
      set {
        // Plain reference assignment, as for every sub-message slot; the node keeps the caller's
        // instance, so later edits to it by the caller show up here.
        maisplit_ = value;
      }
    }

    /// <summary>Field number for the "MAIAutoBattleCenterPosition" field.</summary>
    public const int MaiautoBattleCenterPositionFieldNumber = 26;
    /// <summary>
    /// Field 26 uses tag 210, written as 210, 1.
    /// </summary>
    private global::PbLocal.MAIAutoBattleCenterPosition maiautoBattleCenterPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIAutoBattleCenterPosition MaiautoBattleCenterPosition {
      get { return maiautoBattleCenterPosition_; }
      set {
        maiautoBattleCenterPosition_ = value;
      }
    }

    /// <summary>Field number for the "MAIEntityPosition" field.</summary>
    public const int MaientityPositionFieldNumber = 27;
    /// <summary>
    /// Field 27 uses tag 218, written as 218, 1.
    /// </summary>
    private global::PbLocal.MAIEntityPosition maientityPosition_;
    /// <summary>
    /// 获取实体位置信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIEntityPosition MaientityPosition {
      get { return maientityPosition_; }
      set {
        maientityPosition_ = value;
      }
    }

    /// <summary>Field number for the "MAINavigationTo" field.</summary>
    public const int MainavigationToFieldNumber = 28;
    /// <summary>
    /// Field 28 uses tag 226, written as 226, 1.
    /// </summary>
    private global::PbLocal.MAINavigationTo mainavigationTo_;
    /// <summary>
    /// 移动到指定坐标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAINavigationTo MainavigationTo {
      get { return mainavigationTo_; }
      set {
        mainavigationTo_ = value;
      }
    }

    /// <summary>Field number for the "BehaviorTreeReference" field.</summary>
    public const int BehaviorTreeReferenceFieldNumber = 29;
    /// <summary>
    /// Field 29 uses tag 234, written as 234, 1. The property has the same name as its type.
    /// </summary>
    private global::PbLocal.BehaviorTreeReference behaviorTreeReference_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.BehaviorTreeReference BehaviorTreeReference {
      get { return behaviorTreeReference_; }
      set {
        behaviorTreeReference_ = value;
      }
    }

    /// <summary>Field number for the "ConditionalEvaluator" field.</summary>
    public const int ConditionalEvaluatorFieldNumber = 30;
    /// <summary>
    /// Field 30 uses tag 242, written as 242, 1.
    /// </summary>
    private global::PbLocal.ConditionalEvaluator conditionalEvaluator_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ConditionalEvaluator ConditionalEvaluator {
      get { return conditionalEvaluator_; }
      set {
        conditionalEvaluator_ = value;
      }
    }

    /// <summary>Field number for the "EntryTask" field.</summary>
    public const int EntryTaskFieldNumber = 31;
    /// <summary>
    /// Field 31 is the last slot whose second tag byte is 1: 31*8+2 = 250, written as 250, 1.
    /// </summary>
    private global::PbLocal.EntryTask entryTask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.EntryTask EntryTask {
      get { return entryTask_; }
      set {
        entryTask_ = value;
      }
    }

    /// <summary>Field number for the "MAICheckSelfEntityType" field.</summary>
    public const int MaicheckSelfEntityTypeFieldNumber = 32;
    /// <summary>
    /// Field 32 gives 32*8+2 = 258. 258 &amp; 127 = 2 plus the continuation bit is 130, and 258
    /// &gt;&gt; 7 = 2, so the tag bytes are 130, 2: the same first byte as field 16 but a different
    /// second byte.
    /// </summary>
    private global::PbLocal.MAICheckSelfEntityType maicheckSelfEntityType_;
    /// <summary>
    /// 自身的角色类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAICheckSelfEntityType MaicheckSelfEntityType {
      get { return maicheckSelfEntityType_; }
      set {
        maicheckSelfEntityType_ = value;
      }
    }

    /// <summary>Field number for the "MAIAutoFollowGetOwnerTargets" field.</summary>
    public const int MaiautoFollowGetOwnerTargetsFieldNumber = 33;
    /// <summary>
    /// Field 33 uses tag 266, with bytes 138, 2.
    /// </summary>
    private global::PbLocal.MAIAutoFollowGetOwnerTargets maiautoFollowGetOwnerTargets_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIAutoFollowGetOwnerTargets MaiautoFollowGetOwnerTargets {
      get { return maiautoFollowGetOwnerTargets_; }
      set {
        maiautoFollowGetOwnerTargets_ = value;
      }
    }

    /// <summary>Field number for the "MAIClearTargets" field.</summary>
    public const int MaiclearTargetsFieldNumber = 34;
    /// <summary>
    /// Field 34 uses tag 274, with bytes 146, 2.
    /// </summary>
    private global::PbLocal.MAIClearTargets maiclearTargets_;
    /// <summary>
    /// 清理目标对象
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIClearTargets MaiclearTargets {
      get { return maiclearTargets_; }
      set {
        maiclearTargets_ = value;
      }
    }

    /// <summary>Field number for the "MAIAutoFollowGetCaptainTargets" field.</summary>
    public const int MaiautoFollowGetCaptainTargetsFieldNumber = 35;
    /// <summary>
    /// Field 35 uses tag 282, with bytes 154, 2.
    /// </summary>
    private global::PbLocal.MAIAutoFollowGetCaptainTargets maiautoFollowGetCaptainTargets_;
    /// <summary>
    /// 获取队长目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIAutoFollowGetCaptainTargets MaiautoFollowGetCaptainTargets {
      get { return maiautoFollowGetCaptainTargets_; }
      set {
        maiautoFollowGetCaptainTargets_ = value;
      }
    }

    /// <summary>Field number for the "MAIAutoFollowGetAttackTeamMateTargets" field.</summary>
    public const int MaiautoFollowGetAttackTeamMateTargetsFieldNumber = 36;
    /// <summary>
    /// Field 36 uses tag 290, with bytes 162, 2.
    /// </summary>
    private global::PbLocal.MAIAutoFollowGetAttackTeamMateTargets maiautoFollowGetAttackTeamMateTargets_;
    /// <summary>
    /// 获取队友攻击目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIAutoFollowGetAttackTeamMateTargets MaiautoFollowGetAttackTeamMateTargets {
      get { return maiautoFollowGetAttackTeamMateTargets_; }
      set {
        maiautoFollowGetAttackTeamMateTargets_ = value;
      }
    }

    /// <summary>Field number for the "MAIGetBuffInfo" field.</summary>
    public const int MaigetBuffInfoFieldNumber = 37;
    /// <summary>
    /// Field 37 uses tag 298, with bytes 170, 2.
    /// </summary>
    private global::PbLocal.MAIGetBuffInfo maigetBuffInfo_;
    /// <summary>
    /// 获取自身buff的信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIGetBuffInfo MaigetBuffInfo {
      get { return maigetBuffInfo_; }
      set {
        maigetBuffInfo_ = value;
      }
    }

    /// <summary>Field number for the "MAIIntComparison" field.</summary>
    public const int MaiintComparisonFieldNumber = 38;
    /// <summary>
    /// Field 38 uses tag 306, with bytes 178, 2.
    /// </summary>
    private global::PbLocal.MAIIntComparison maiintComparison_;
    /// <summary>
    /// 整数的比较
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIIntComparison MaiintComparison {
      get { return maiintComparison_; }
      set {
        maiintComparison_ = value;
      }
    }

    /// <summary>Field number for the "MAICheckSkillHatedType" field.</summary>
    public const int MaicheckSkillHatedTypeFieldNumber = 39;
    /// <summary>
    /// Field 39 uses tag 314, with bytes 186, 2.
    /// </summary>
    private global::PbLocal.MAICheckSkillHatedType maicheckSkillHatedType_;
    /// <summary>
    /// 是否讨厌某种类型技能
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAICheckSkillHatedType MaicheckSkillHatedType {
      get { return maicheckSkillHatedType_; }
      set {
        maicheckSkillHatedType_ = value;
      }
    }

    /// <summary>Field number for the "MAITargetFilterBuffState" field.</summary>
    public const int MaitargetFilterBuffStateFieldNumber = 40;
    /// <summary>
    /// Field 40 uses tag 322, with bytes 194, 2.
    /// </summary>
    private global::PbLocal.MAITargetFilterBuffState maitargetFilterBuffState_;
    /// <summary>
    /// 过滤失去Buff状态目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAITargetFilterBuffState MaitargetFilterBuffState {
      get { return maitargetFilterBuffState_; }
      set {
        maitargetFilterBuffState_ = value;
      }
    }

    /// <summary>Field number for the "MAIGetSkillInfo" field.</summary>
    public const int MaigetSkillInfoFieldNumber = 41;
    /// <summary>
    /// Field 41 uses tag 330, with bytes 202, 2.
    /// </summary>
    private global::PbLocal.MAIGetSkillInfo maigetSkillInfo_;
    /// <summary>
    /// 获取自身的技能信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAIGetSkillInfo MaigetSkillInfo {
      get { return maigetSkillInfo_; }
      set {
        maigetSkillInfo_ = value;
      }
    }

    /// <summary>Field number for the "MAICheckBuffState" field.</summary>
    public const int MaicheckBuffStateFieldNumber = 42;
    /// <summary>
    /// Field 42 is the highest number here. It uses tag 338, with bytes 210, 2, so no tag in this
    /// message needs more than two bytes.
    /// </summary>
    private global::PbLocal.MAICheckBuffState maicheckBuffState_;
    /// <summary>
    /// 检测目标BUff状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MAICheckBuffState MaicheckBuffState {
      get { return maicheckBuffState_; }
      set {
        maicheckBuffState_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns a value of any other type into null, which the typed overload answers with
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BehaviorNodeData);
    }

    /// <summary>
    /// Value equality over all 42 fields. The checks run in field-number order and return at the
    /// first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BehaviorNodeData other) {
      // A null argument is never equal, including the null produced by the as-cast in the object
      // overload.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits to true without walking the subtree.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain integer comparison; 0 on both sides counts as equal even though neither node would
      // write the field.
      if (Type != other.Type) return false;
      // The string == operator compares characters ordinally, so names that differ only in case
      // are unequal.
      if (Name != other.Name) return false;
      // The list comparison checks count and then each pair of children in order, through this
      // Equals, so the whole subtree is compared and sibling order matters.
      if(!children_.Equals(other.children_)) return false;
      // object.Equals treats two nulls as equal and one null as unequal; only when both slots are
      // set does it call the sub-message's own Equals. The same rule applies to every slot below.
      if (!object.Equals(MaicheckTarget, other.MaicheckTarget)) return false;
      if (!object.Equals(MaitargetFilterBuff, other.MaitargetFilterBuff)) return false;
      if (!object.Equals(MaitargetFilterDefAttr, other.MaitargetFilterDefAttr)) return false;
      if (!object.Equals(MaitargetFilterEntityType, other.MaitargetFilterEntityType)) return false;
      if (!object.Equals(MaitargetFilterHp, other.MaitargetFilterHp)) return false;
      if (!object.Equals(MaitargetFilterLocation, other.MaitargetFilterLocation)) return false;
      if (!object.Equals(MaitargetFindByCamp, other.MaitargetFindByCamp)) return false;
      if (!object.Equals(MaitargetFindEnd, other.MaitargetFindEnd)) return false;
      if (!object.Equals(MaicastSkill, other.MaicastSkill)) return false;
      if (!object.Equals(MaigetAutoSlotSkillTreeName, other.MaigetAutoSlotSkillTreeName)) return false;
      if (!object.Equals(MaihasExistSkill, other.MaihasExistSkill)) return false;
      if (!object.Equals(MaiselectAutoUiskill, other.MaiselectAutoUiskill)) return false;
      if (!object.Equals(MaiselectMainUiskill, other.MaiselectMainUiskill)) return false;
      if (!object.Equals(MaidynamicTreeReference, other.MaidynamicTreeReference)) return false;
      if (!object.Equals(MaifloatComparison, other.MaifloatComparison)) return false;
      if (!object.Equals(MaiselfCompareByBuff, other.MaiselfCompareByBuff)) return false;
      if (!object.Equals(MaiselfCompareByHp, other.MaiselfCompareByHp)) return false;
      if (!object.Equals(MaiskillLuaContion, other.MaiskillLuaContion)) return false;
      if (!object.Equals(Maivector3Distance, other.Maivector3Distance)) return false;
      if (!object.Equals(MaiautoFollow, other.MaiautoFollow)) return false;
      if (!object.Equals(MaigetFollowTargetDistance, other.MaigetFollowTargetDistance)) return false;
      if (!object.Equals(Maisplit, other.Maisplit)) return false;
      if (!object.Equals(MaiautoBattleCenterPosition, other.MaiautoBattleCenterPosition)) return false;
      if (!object.Equals(MaientityPosition, other.MaientityPosition)) return false;
      if (!object.Equals(MainavigationTo, other.MainavigationTo)) return false;
      if (!object.Equals(BehaviorTreeReference, other.BehaviorTreeReference)) return false;
      if (!object.Equals(ConditionalEvaluator, other.ConditionalEvaluator)) return false;
      if (!object.Equals(EntryTask, other.EntryTask)) return false;
      if (!object.Equals(MaicheckSelfEntityType, other.MaicheckSelfEntityType)) return false;
      if (!object.Equals(MaiautoFollowGetOwnerTargets, other.MaiautoFollowGetOwnerTargets)) return false;
      if (!object.Equals(MaiclearTargets, other.MaiclearTargets)) return false;
      if (!object.Equals(MaiautoFollowGetCaptainTargets, other.MaiautoFollowGetCaptainTargets)) return false;
      if (!object.Equals(MaiautoFollowGetAttackTeamMateTargets, other.MaiautoFollowGetAttackTeamMateTargets)) return false;
      if (!object.Equals(MaigetBuffInfo, other.MaigetBuffInfo)) return false;
      if (!object.Equals(MaiintComparison, other.MaiintComparison)) return false;
      if (!object.Equals(MaicheckSkillHatedType, other.MaicheckSkillHatedType)) return false;
      if (!object.Equals(MaitargetFilterBuffState, other.MaitargetFilterBuffState)) return false;
      if (!object.Equals(MaigetSkillInfo, other.MaigetSkillInfo)) return false;
      if (!object.Equals(MaicheckBuffState, other.MaicheckBuffState)) return false;
      // Reached only when all 42 fields matched.
      return true;
    }

    /// <summary>
    /// Combines field hashes with XOR so that nodes that are Equal get the same hash; absent and
    /// default fields add nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed of 1, so a node with every field at its default still hashes to 1 XOR the empty
      // list's hash.
      int hash = 1;
      // int.GetHashCode returns the value itself, so Type 3 turns the seed 1 into 1 ^ 3 = 2 before
      // the other terms are folded in.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      // The list hash is folded in unconditionally; it depends on each child's hash, so the cost
      // grows with subtree size.
      hash ^= children_.GetHashCode();
      // Each slot adds its hash only when present, matching Equals, which treats a null slot as
      // different from any set slot.
      if (maicheckTarget_ != null) hash ^= MaicheckTarget.GetHashCode();
      if (maitargetFilterBuff_ != null) hash ^= MaitargetFilterBuff.GetHashCode();
      if (maitargetFilterDefAttr_ != null) hash ^= MaitargetFilterDefAttr.GetHashCode();
      if (maitargetFilterEntityType_ != null) hash ^= MaitargetFilterEntityType.GetHashCode();
      if (maitargetFilterHp_ != null) hash ^= MaitargetFilterHp.GetHashCode();
      if (maitargetFilterLocation_ != null) hash ^= MaitargetFilterLocation.GetHashCode();
      if (maitargetFindByCamp_ != null) hash ^= MaitargetFindByCamp.GetHashCode();
      if (maitargetFindEnd_ != null) hash ^= MaitargetFindEnd.GetHashCode();
      if (maicastSkill_ != null) hash ^= MaicastSkill.GetHashCode();
      if (maigetAutoSlotSkillTreeName_ != null) hash ^= MaigetAutoSlotSkillTreeName.GetHashCode();
      if (maihasExistSkill_ != null) hash ^= MaihasExistSkill.GetHashCode();
      if (maiselectAutoUiskill_ != null) hash ^= MaiselectAutoUiskill.GetHashCode();
      if (maiselectMainUiskill_ != null) hash ^= MaiselectMainUiskill.GetHashCode();
      if (maidynamicTreeReference_ != null) hash ^= MaidynamicTreeReference.GetHashCode();
      if (maifloatComparison_ != null) hash ^= MaifloatComparison.GetHashCode();
      if (maiselfCompareByBuff_ != null) hash ^= MaiselfCompareByBuff.GetHashCode();
      if (maiselfCompareByHp_ != null) hash ^= MaiselfCompareByHp.GetHashCode();
      if (maiskillLuaContion_ != null) hash ^= MaiskillLuaContion.GetHashCode();
      if (maivector3Distance_ != null) hash ^= Maivector3Distance.GetHashCode();
      if (maiautoFollow_ != null) hash ^= MaiautoFollow.GetHashCode();
      if (maigetFollowTargetDistance_ != null) hash ^= MaigetFollowTargetDistance.GetHashCode();
      if (maisplit_ != null) hash ^= Maisplit.GetHashCode();
      if (maiautoBattleCenterPosition_ != null) hash ^= MaiautoBattleCenterPosition.GetHashCode();
      if (maientityPosition_ != null) hash ^= MaientityPosition.GetHashCode();
      if (mainavigationTo_ != null) hash ^= MainavigationTo.GetHashCode();
      if (behaviorTreeReference_ != null) hash ^= BehaviorTreeReference.GetHashCode();
      if (conditionalEvaluator_ != null) hash ^= ConditionalEvaluator.GetHashCode();
      if (entryTask_ != null) hash ^= EntryTask.GetHashCode();
      if (maicheckSelfEntityType_ != null) hash ^= MaicheckSelfEntityType.GetHashCode();
      if (maiautoFollowGetOwnerTargets_ != null) hash ^= MaiautoFollowGetOwnerTargets.GetHashCode();
      if (maiclearTargets_ != null) hash ^= MaiclearTargets.GetHashCode();
      if (maiautoFollowGetCaptainTargets_ != null) hash ^= MaiautoFollowGetCaptainTargets.GetHashCode();
      if (maiautoFollowGetAttackTeamMateTargets_ != null) hash ^= MaiautoFollowGetAttackTeamMateTargets.GetHashCode();
      if (maigetBuffInfo_ != null) hash ^= MaigetBuffInfo.GetHashCode();
      if (maiintComparison_ != null) hash ^= MaiintComparison.GetHashCode();
      if (maicheckSkillHatedType_ != null) hash ^= MaicheckSkillHatedType.GetHashCode();
      if (maitargetFilterBuffState_ != null) hash ^= MaitargetFilterBuffState.GetHashCode();
      if (maigetSkillInfo_ != null) hash ^= MaigetSkillInfo.GetHashCode();
      if (maicheckBuffState_ != null) hash ^= MaicheckBuffState.GetHashCode();
      // Mutating a node after it is stored as a dictionary key or in a hash set changes this value
      // and strands the entry.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the node as JSON for logs and debuggers; this text is meant for reading, not for a
      // wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes in ascending field-number order. Defaults and null slots are omitted, and every
    /// byte written here must be counted by CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero Type is left out; a reader then sees the default 0, so the value survives a round
      // trip without spending bytes.
      if (Type != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), since 1*8+0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // An empty Name is omitted. Tag 18 is field 2, length-delimited (2*8+2), followed by the
      // length and the UTF-8 bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      // Writes each child as its own tag-26 record holding a length prefix and the child's bytes,
      // in list order; an empty list writes nothing.
      children_.WriteTo(output, _repeated_children_codec);
      // Only present slots are written. An empty but present sub-message still costs a tag and a
      // zero length byte.
      if (maicheckTarget_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(MaicheckTarget);
      }
      if (maitargetFilterBuff_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MaitargetFilterBuff);
      }
      if (maitargetFilterDefAttr_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MaitargetFilterDefAttr);
      }
      if (maitargetFilterEntityType_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(MaitargetFilterEntityType);
      }
      if (maitargetFilterHp_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(MaitargetFilterHp);
      }
      if (maitargetFilterLocation_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(MaitargetFilterLocation);
      }
      if (maitargetFindByCamp_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MaitargetFindByCamp);
      }
      if (maitargetFindEnd_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(MaitargetFindEnd);
      }
      if (maicastSkill_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MaicastSkill);
      }
      if (maigetAutoSlotSkillTreeName_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MaigetAutoSlotSkillTreeName);
      }
      if (maihasExistSkill_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MaihasExistSkill);
      }
      if (maiselectAutoUiskill_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(MaiselectAutoUiskill);
      }
      if (maiselectMainUiskill_ != null) {
        // The first slot whose tag spans two bytes; the pair 130, 1 is the varint for 130.
        output.WriteRawTag(130, 1);
        output.WriteMessage(MaiselectMainUiskill);
      }
      if (maidynamicTreeReference_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(MaidynamicTreeReference);
      }
      if (maifloatComparison_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(MaifloatComparison);
      }
      if (maiselfCompareByBuff_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(MaiselfCompareByBuff);
      }
      if (maiselfCompareByHp_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(MaiselfCompareByHp);
      }
      if (maiskillLuaContion_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(MaiskillLuaContion);
      }
      if (maivector3Distance_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(Maivector3Distance);
      }
      if (maiautoFollow_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(MaiautoFollow);
      }
      if (maigetFollowTargetDistance_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(MaigetFollowTargetDistance);
      }
      if (maisplit_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(Maisplit);
      }
      if (maiautoBattleCenterPosition_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(MaiautoBattleCenterPosition);
      }
      if (maientityPosition_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(MaientityPosition);
      }
      if (mainavigationTo_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(MainavigationTo);
      }
      if (behaviorTreeReference_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(BehaviorTreeReference);
      }
      if (conditionalEvaluator_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(ConditionalEvaluator);
      }
      if (entryTask_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(EntryTask);
      }
      if (maicheckSelfEntityType_ != null) {
        // The pair 130, 2 is the varint for 258, so the second byte, not the first, tells this
        // slot apart from field 16.
        output.WriteRawTag(130, 2);
        output.WriteMessage(MaicheckSelfEntityType);
      }
      if (maiautoFollowGetOwnerTargets_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(MaiautoFollowGetOwnerTargets);
      }
      if (maiclearTargets_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(MaiclearTargets);
      }
      if (maiautoFollowGetCaptainTargets_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(MaiautoFollowGetCaptainTargets);
      }
      if (maiautoFollowGetAttackTeamMateTargets_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(MaiautoFollowGetAttackTeamMateTargets);
      }
      if (maigetBuffInfo_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(MaigetBuffInfo);
      }
      if (maiintComparison_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(MaiintComparison);
      }
      if (maicheckSkillHatedType_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(MaicheckSkillHatedType);
      }
      if (maitargetFilterBuffState_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(MaitargetFilterBuffState);
      }
      if (maigetSkillInfo_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(MaigetSkillInfo);
      }
      // The last slot written; nothing in WriteTo follows it.
      if (maicheckBuffState_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(MaicheckBuffState);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will emit. It repeats the same presence tests so
    /// that the two cannot drift apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint size: Type 5 costs 1 + 1 = 2 bytes, while Type -1 costs 1 +
        // 10 = 11 because of sign extension.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Name.Length != 0) {
        // One tag byte plus the length prefix plus the UTF-8 bytes; for example, Name "abc" costs
        // 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // For each child, the codec adds a one-byte tag, the length varint and the child's own
      // CalculateSize, which recurses through the subtree.
      size += children_.CalculateSize(_repeated_children_codec);
      if (maicheckTarget_ != null) {
        // ComputeMessageSize already includes the length prefix, so an empty present sub-message
        // costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaicheckTarget);
      }
      if (maitargetFilterBuff_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFilterBuff);
      }
      if (maitargetFilterDefAttr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFilterDefAttr);
      }
      if (maitargetFilterEntityType_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFilterEntityType);
      }
      if (maitargetFilterHp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFilterHp);
      }
      if (maitargetFilterLocation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFilterLocation);
      }
      if (maitargetFindByCamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFindByCamp);
      }
      if (maitargetFindEnd_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFindEnd);
      }
      if (maicastSkill_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaicastSkill);
      }
      if (maigetAutoSlotSkillTreeName_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaigetAutoSlotSkillTreeName);
      }
      if (maihasExistSkill_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaihasExistSkill);
      }
      if (maiselectAutoUiskill_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaiselectAutoUiskill);
      }
      if (maiselectMainUiskill_ != null) {
        // From field 16 on, the tag takes two bytes, so the fixed part rises from 1 to 2.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiselectMainUiskill);
      }
      if (maidynamicTreeReference_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaidynamicTreeReference);
      }
      if (maifloatComparison_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaifloatComparison);
      }
      if (maiselfCompareByBuff_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiselfCompareByBuff);
      }
      if (maiselfCompareByHp_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiselfCompareByHp);
      }
      if (maiskillLuaContion_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiskillLuaContion);
      }
      if (maivector3Distance_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Maivector3Distance);
      }
      if (maiautoFollow_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiautoFollow);
      }
      if (maigetFollowTargetDistance_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaigetFollowTargetDistance);
      }
      if (maisplit_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Maisplit);
      }
      if (maiautoBattleCenterPosition_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiautoBattleCenterPosition);
      }
      if (maientityPosition_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaientityPosition);
      }
      if (mainavigationTo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MainavigationTo);
      }
      if (behaviorTreeReference_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BehaviorTreeReference);
      }
      if (conditionalEvaluator_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ConditionalEvaluator);
      }
      if (entryTask_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntryTask);
      }
      if (maicheckSelfEntityType_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaicheckSelfEntityType);
      }
      if (maiautoFollowGetOwnerTargets_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiautoFollowGetOwnerTargets);
      }
      if (maiclearTargets_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiclearTargets);
      }
      if (maiautoFollowGetCaptainTargets_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiautoFollowGetCaptainTargets);
      }
      if (maiautoFollowGetAttackTeamMateTargets_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiautoFollowGetAttackTeamMateTargets);
      }
      if (maigetBuffInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaigetBuffInfo);
      }
      if (maiintComparison_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaiintComparison);
      }
      if (maicheckSkillHatedType_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaicheckSkillHatedType);
      }
      if (maitargetFilterBuffState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaitargetFilterBuffState);
      }
      if (maigetSkillInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaigetSkillInfo);
      }
      if (maicheckBuffState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MaicheckBuffState);
      }
      // Sum of all present fields; a node with only defaults yields 0.
      return size;
    }

    /// <summary>
    /// Overlays another node onto this one: set scalars overwrite, children are appended and
    /// present sub-messages are merged recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BehaviorNodeData other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only a non-zero Type overwrites, so merging can never reset Type back to 0; assign the
      // property directly for that.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Likewise, an empty Name in the source leaves this node's Name unchanged.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Appends the source's children after the existing ones. Merging the same source twice
      // therefore doubles the list rather than replacing it.
      children_.Add(other.children_);
      // An absent slot in the source leaves this node's slot untouched, whether or not it is set
      // here.
      if (other.maicheckTarget_ != null) {
        // Creates an empty instance first so that the merge below has a target; without it,
        // MergeFrom would be called on null.
        if (maicheckTarget_ == null) {
          MaicheckTarget = new global::PbLocal.MAICheckTarget();
        }
        // Field-by-field merge into the existing instance, so values set only on this side
        // survive.
        MaicheckTarget.MergeFrom(other.MaicheckTarget);
      }
      if (other.maitargetFilterBuff_ != null) {
        if (maitargetFilterBuff_ == null) {
          MaitargetFilterBuff = new global::PbLocal.MAITargetFilterBuff();
        }
        MaitargetFilterBuff.MergeFrom(other.MaitargetFilterBuff);
      }
      if (other.maitargetFilterDefAttr_ != null) {
        if (maitargetFilterDefAttr_ == null) {
          MaitargetFilterDefAttr = new global::PbLocal.MAITargetFilterDefAttr();
        }
        MaitargetFilterDefAttr.MergeFrom(other.MaitargetFilterDefAttr);
      }
      if (other.maitargetFilterEntityType_ != null) {
        if (maitargetFilterEntityType_ == null) {
          MaitargetFilterEntityType = new global::PbLocal.MAITargetFilterEntityType();
        }
        MaitargetFilterEntityType.MergeFrom(other.MaitargetFilterEntityType);
      }
      if (other.maitargetFilterHp_ != null) {
        if (maitargetFilterHp_ == null) {
          MaitargetFilterHp = new global::PbLocal.MAITargetFilterHP();
        }
        MaitargetFilterHp.MergeFrom(other.MaitargetFilterHp);
      }
      if (other.maitargetFilterLocation_ != null) {
        if (maitargetFilterLocation_ == null) {
          MaitargetFilterLocation = new global::PbLocal.MAITargetFilterLocation();
        }
        MaitargetFilterLocation.MergeFrom(other.MaitargetFilterLocation);
      }
      if (other.maitargetFindByCamp_ != null) {
        if (maitargetFindByCamp_ == null) {
          MaitargetFindByCamp = new global::PbLocal.MAITargetFindByCamp();
        }
        MaitargetFindByCamp.MergeFrom(other.MaitargetFindByCamp);
      }
      if (other.maitargetFindEnd_ != null) {
        if (maitargetFindEnd_ == null) {
          MaitargetFindEnd = new global::PbLocal.MAITargetFindEnd();
        }
        MaitargetFindEnd.MergeFrom(other.MaitargetFindEnd);
      }
      if (other.maicastSkill_ != null) {
        if (maicastSkill_ == null) {
          MaicastSkill = new global::PbLocal.MAICastSkill();
        }
        MaicastSkill.MergeFrom(other.MaicastSkill);
      }
      if (other.maigetAutoSlotSkillTreeName_ != null) {
        if (maigetAutoSlotSkillTreeName_ == null) {
          MaigetAutoSlotSkillTreeName = new global::PbLocal.MAIGetAutoSlotSkillTreeName();
        }
        MaigetAutoSlotSkillTreeName.MergeFrom(other.MaigetAutoSlotSkillTreeName);
      }
      if (other.maihasExistSkill_ != null) {
        if (maihasExistSkill_ == null) {
          MaihasExistSkill = new global::PbLocal.MAIHasExistSkill();
        }
        MaihasExistSkill.MergeFrom(other.MaihasExistSkill);
      }
      if (other.maiselectAutoUiskill_ != null) {
        if (maiselectAutoUiskill_ == null) {
          MaiselectAutoUiskill = new global::PbLocal.MAISelectAutoUISkill();
        }
        MaiselectAutoUiskill.MergeFrom(other.MaiselectAutoUiskill);
      }
      if (other.maiselectMainUiskill_ != null) {
        if (maiselectMainUiskill_ == null) {
          MaiselectMainUiskill = new global::PbLocal.MAISelectMainUISkill();
        }
        MaiselectMainUiskill.MergeFrom(other.MaiselectMainUiskill);
      }
      if (other.maidynamicTreeReference_ != null) {
        if (maidynamicTreeReference_ == null) {
          MaidynamicTreeReference = new global::PbLocal.MAIDynamicTreeReference();
        }
        MaidynamicTreeReference.MergeFrom(other.MaidynamicTreeReference);
      }
      if (other.maifloatComparison_ != null) {
        if (maifloatComparison_ == null) {
          MaifloatComparison = new global::PbLocal.MAIFloatComparison();
        }
        MaifloatComparison.MergeFrom(other.MaifloatComparison);
      }
      if (other.maiselfCompareByBuff_ != null) {
        if (maiselfCompareByBuff_ == null) {
          MaiselfCompareByBuff = new global::PbLocal.MAISelfCompareByBuff();
        }
        MaiselfCompareByBuff.MergeFrom(other.MaiselfCompareByBuff);
      }
      if (other.maiselfCompareByHp_ != null) {
        if (maiselfCompareByHp_ == null) {
          MaiselfCompareByHp = new global::PbLocal.MAISelfCompareByHP();
        }
        MaiselfCompareByHp.MergeFrom(other.MaiselfCompareByHp);
      }
      if (other.maiskillLuaContion_ != null) {
        if (maiskillLuaContion_ == null) {
          MaiskillLuaContion = new global::PbLocal.MAISkillLuaContion();
        }
        MaiskillLuaContion.MergeFrom(other.MaiskillLuaContion);
      }
      if (other.maivector3Distance_ != null) {
        if (maivector3Distance_ == null) {
          Maivector3Distance = new global::PbLocal.MAIVector3Distance();
        }
        Maivector3Distance.MergeFrom(other.Maivector3Distance);
      }
      if (other.maiautoFollow_ != null) {
        if (maiautoFollow_ == null) {
          MaiautoFollow = new global::PbLocal.MAIAutoFollow();
        }
        MaiautoFollow.MergeFrom(other.MaiautoFollow);
      }
      if (other.maigetFollowTargetDistance_ != null) {
        if (maigetFollowTargetDistance_ == null) {
          MaigetFollowTargetDistance = new global::PbLocal.MAIGetFollowTargetDistance();
        }
        MaigetFollowTargetDistance.MergeFrom(other.MaigetFollowTargetDistance);
      }
      if (other.maisplit_ != null) {
        if (maisplit_ == null) {
          Maisplit = new global::PbLocal.MAISplit();
        }
        Maisplit.MergeFrom(other.Maisplit);
      }
      if (other.maiautoBattleCenterPosition_ != null) {
        if (maiautoBattleCenterPosition_ == null) {
          MaiautoBattleCenterPosition = new global::PbLocal.MAIAutoBattleCenterPosition();
        }
        MaiautoBattleCenterPosition.MergeFrom(other.MaiautoBattleCenterPosition);
      }
      if (other.maientityPosition_ != null) {
        if (maientityPosition_ == null) {
          MaientityPosition = new global::PbLocal.MAIEntityPosition();
        }
        MaientityPosition.MergeFrom(other.MaientityPosition);
      }
      if (other.mainavigationTo_ != null) {
        if (mainavigationTo_ == null) {
          MainavigationTo = new global::PbLocal.MAINavigationTo();
        }
        MainavigationTo.MergeFrom(other.MainavigationTo);
      }
      if (other.behaviorTreeReference_ != null) {
        if (behaviorTreeReference_ == null) {
          BehaviorTreeReference = new global::PbLocal.BehaviorTreeReference();
        }
        BehaviorTreeReference.MergeFrom(other.BehaviorTreeReference);
      }
      if (other.conditionalEvaluator_ != null) {
        if (conditionalEvaluator_ == null) {
          ConditionalEvaluator = new global::PbLocal.ConditionalEvaluator();
        }
        ConditionalEvaluator.MergeFrom(other.ConditionalEvaluator);
      }
      if (other.entryTask_ != null) {
        if (entryTask_ == null) {
          EntryTask = new global::PbLocal.EntryTask();
        }
        EntryTask.MergeFrom(other.EntryTask);
      }
      if (other.maicheckSelfEntityType_ != null) {
        if (maicheckSelfEntityType_ == null) {
          MaicheckSelfEntityType = new global::PbLocal.MAICheckSelfEntityType();
        }
        MaicheckSelfEntityType.MergeFrom(other.MaicheckSelfEntityType);
      }
      if (other.maiautoFollowGetOwnerTargets_ != null) {
        if (maiautoFollowGetOwnerTargets_ == null) {
          MaiautoFollowGetOwnerTargets = new global::PbLocal.MAIAutoFollowGetOwnerTargets();
        }
        MaiautoFollowGetOwnerTargets.MergeFrom(other.MaiautoFollowGetOwnerTargets);
      }
      if (other.maiclearTargets_ != null) {
        if (maiclearTargets_ == null) {
          MaiclearTargets = new global::PbLocal.MAIClearTargets();
        }
        MaiclearTargets.MergeFrom(other.MaiclearTargets);
      }
      if (other.maiautoFollowGetCaptainTargets_ != null) {
        if (maiautoFollowGetCaptainTargets_ == null) {
          MaiautoFollowGetCaptainTargets = new global::PbLocal.MAIAutoFollowGetCaptainTargets();
        }
        MaiautoFollowGetCaptainTargets.MergeFrom(other.MaiautoFollowGetCaptainTargets);
      }
      if (other.maiautoFollowGetAttackTeamMateTargets_ != null) {
        if (maiautoFollowGetAttackTeamMateTargets_ == null) {
          MaiautoFollowGetAttackTeamMateTargets = new global::PbLocal.MAIAutoFollowGetAttackTeamMateTargets();
        }
        MaiautoFollowGetAttackTeamMateTargets.MergeFrom(other.MaiautoFollowGetAttackTeamMateTargets);
      }
      if (other.maigetBuffInfo_ != null) {
        if (maigetBuffInfo_ == null) {
          MaigetBuffInfo = new global::PbLocal.MAIGetBuffInfo();
        }
        MaigetBuffInfo.MergeFrom(other.MaigetBuffInfo);
      }
      if (other.maiintComparison_ != null) {
        if (maiintComparison_ == null) {
          MaiintComparison = new global::PbLocal.MAIIntComparison();
        }
        MaiintComparison.MergeFrom(other.MaiintComparison);
      }
      if (other.maicheckSkillHatedType_ != null) {
        if (maicheckSkillHatedType_ == null) {
          MaicheckSkillHatedType = new global::PbLocal.MAICheckSkillHatedType();
        }
        MaicheckSkillHatedType.MergeFrom(other.MaicheckSkillHatedType);
      }
      if (other.maitargetFilterBuffState_ != null) {
        if (maitargetFilterBuffState_ == null) {
          MaitargetFilterBuffState = new global::PbLocal.MAITargetFilterBuffState();
        }
        MaitargetFilterBuffState.MergeFrom(other.MaitargetFilterBuffState);
      }
      if (other.maigetSkillInfo_ != null) {
        if (maigetSkillInfo_ == null) {
          MaigetSkillInfo = new global::PbLocal.MAIGetSkillInfo();
        }
        MaigetSkillInfo.MergeFrom(other.MaigetSkillInfo);
      }
      // The last slot; the same create-then-merge pattern runs for every slot above.
      if (other.maicheckBuffState_ != null) {
        if (maicheckBuffState_ == null) {
          MaicheckBuffState = new global::PbLocal.MAICheckBuffState();
        }
        MaicheckBuffState.MergeFrom(other.MaicheckBuffState);
      }
    }

    /// <summary>
    /// Fills this node from a binary stream, one tagged record at a time, until the stream or the
    /// current nested message ends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length-limited region when
      // this node is being read as a nested message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped by wire type, so input with extra fields still parses. This
            // class has no store for them, so they are dropped on re-serialization.
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint. If it occurs more than once, the last value wins.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          // Tag 18: the decoded string replaces Name. It is never null, so the setter's check
          // passes.
          case 18: {
            Name = input.ReadString();
            break;
          }
          // Each tag-26 record adds one child parsed through the codec, so N records yield N
          // children in stream order.
          case 26: {
            children_.AddEntriesFrom(input, _repeated_children_codec);
            break;
          }
          // Tag 34: if the slot was already filled, either beforehand or by an earlier tag 34, the
          // payload merges into that instance.
          case 34: {
            if (maicheckTarget_ == null) {
              MaicheckTarget = new global::PbLocal.MAICheckTarget();
            }
            // Reads the length prefix and then the nested fields into the existing instance; the
            // instance is not replaced.
            input.ReadMessage(maicheckTarget_);
            break;
          }
          case 42: {
            if (maitargetFilterBuff_ == null) {
              MaitargetFilterBuff = new global::PbLocal.MAITargetFilterBuff();
            }
            input.ReadMessage(maitargetFilterBuff_);
            break;
          }
          case 50: {
            if (maitargetFilterDefAttr_ == null) {
              MaitargetFilterDefAttr = new global::PbLocal.MAITargetFilterDefAttr();
            }
            input.ReadMessage(maitargetFilterDefAttr_);
            break;
          }
          case 58: {
            if (maitargetFilterEntityType_ == null) {
              MaitargetFilterEntityType = new global::PbLocal.MAITargetFilterEntityType();
            }
            input.ReadMessage(maitargetFilterEntityType_);
            break;
          }
          case 66: {
            if (maitargetFilterHp_ == null) {
              MaitargetFilterHp = new global::PbLocal.MAITargetFilterHP();
            }
            input.ReadMessage(maitargetFilterHp_);
            break;
          }
          case 74: {
            if (maitargetFilterLocation_ == null) {
              MaitargetFilterLocation = new global::PbLocal.MAITargetFilterLocation();
            }
            input.ReadMessage(maitargetFilterLocation_);
            break;
          }
          case 82: {
            if (maitargetFindByCamp_ == null) {
              MaitargetFindByCamp = new global::PbLocal.MAITargetFindByCamp();
            }
            input.ReadMessage(maitargetFindByCamp_);
            break;
          }
          case 90: {
            if (maitargetFindEnd_ == null) {
              MaitargetFindEnd = new global::PbLocal.MAITargetFindEnd();
            }
            input.ReadMessage(maitargetFindEnd_);
            break;
          }
          case 98: {
            if (maicastSkill_ == null) {
              MaicastSkill = new global::PbLocal.MAICastSkill();
            }
            input.ReadMessage(maicastSkill_);
            break;
          }
          case 106: {
            if (maigetAutoSlotSkillTreeName_ == null) {
              MaigetAutoSlotSkillTreeName = new global::PbLocal.MAIGetAutoSlotSkillTreeName();
            }
            input.ReadMessage(maigetAutoSlotSkillTreeName_);
            break;
          }
          case 114: {
            if (maihasExistSkill_ == null) {
              MaihasExistSkill = new global::PbLocal.MAIHasExistSkill();
            }
            input.ReadMessage(maihasExistSkill_);
            break;
          }
          case 122: {
            if (maiselectAutoUiskill_ == null) {
              MaiselectAutoUiskill = new global::PbLocal.MAISelectAutoUISkill();
            }
            input.ReadMessage(maiselectAutoUiskill_);
            break;
          }
          // Matches the bytes 130, 1 written for field 16, since ReadTag returns the decoded
          // varint rather than the raw bytes.
          case 130: {
            if (maiselectMainUiskill_ == null) {
              MaiselectMainUiskill = new global::PbLocal.MAISelectMainUISkill();
            }
            input.ReadMessage(maiselectMainUiskill_);
            break;
          }
          case 138: {
            if (maidynamicTreeReference_ == null) {
              MaidynamicTreeReference = new global::PbLocal.MAIDynamicTreeReference();
            }
            input.ReadMessage(maidynamicTreeReference_);
            break;
          }
          case 146: {
            if (maifloatComparison_ == null) {
              MaifloatComparison = new global::PbLocal.MAIFloatComparison();
            }
            input.ReadMessage(maifloatComparison_);
            break;
          }
          case 154: {
            if (maiselfCompareByBuff_ == null) {
              MaiselfCompareByBuff = new global::PbLocal.MAISelfCompareByBuff();
            }
            input.ReadMessage(maiselfCompareByBuff_);
            break;
          }
          case 162: {
            if (maiselfCompareByHp_ == null) {
              MaiselfCompareByHp = new global::PbLocal.MAISelfCompareByHP();
            }
            input.ReadMessage(maiselfCompareByHp_);
            break;
          }
          case 170: {
            if (maiskillLuaContion_ == null) {
              MaiskillLuaContion = new global::PbLocal.MAISkillLuaContion();
            }
            input.ReadMessage(maiskillLuaContion_);
            break;
          }
          case 178: {
            if (maivector3Distance_ == null) {
              Maivector3Distance = new global::PbLocal.MAIVector3Distance();
            }
            input.ReadMessage(maivector3Distance_);
            break;
          }
          case 186: {
            if (maiautoFollow_ == null) {
              MaiautoFollow = new global::PbLocal.MAIAutoFollow();
            }
            input.ReadMessage(maiautoFollow_);
            break;
          }
          case 194: {
            if (maigetFollowTargetDistance_ == null) {
              MaigetFollowTargetDistance = new global::PbLocal.MAIGetFollowTargetDistance();
            }
            input.ReadMessage(maigetFollowTargetDistance_);
            break;
          }
          case 202: {
            if (maisplit_ == null) {
              Maisplit = new global::PbLocal.MAISplit();
            }
            input.ReadMessage(maisplit_);
            break;
          }
          case 210: {
            if (maiautoBattleCenterPosition_ == null) {
              MaiautoBattleCenterPosition = new global::PbLocal.MAIAutoBattleCenterPosition();
            }
            input.ReadMessage(maiautoBattleCenterPosition_);
            break;
          }
          case 218: {
            if (maientityPosition_ == null) {
              MaientityPosition = new global::PbLocal.MAIEntityPosition();
            }
            input.ReadMessage(maientityPosition_);
            break;
          }
          case 226: {
            if (mainavigationTo_ == null) {
              MainavigationTo = new global::PbLocal.MAINavigationTo();
            }
            input.ReadMessage(mainavigationTo_);
            break;
          }
          case 234: {
            if (behaviorTreeReference_ == null) {
              BehaviorTreeReference = new global::PbLocal.BehaviorTreeReference();
            }
            input.ReadMessage(behaviorTreeReference_);
            break;
          }
          case 242: {
            if (conditionalEvaluator_ == null) {
              ConditionalEvaluator = new global::PbLocal.ConditionalEvaluator();
            }
            input.ReadMessage(conditionalEvaluator_);
            break;
          }
          case 250: {
            if (entryTask_ == null) {
              EntryTask = new global::PbLocal.EntryTask();
            }
            input.ReadMessage(entryTask_);
            break;
          }
          // 258 is the decoded value of the bytes 130, 2, the tag for field 32.
          case 258: {
            if (maicheckSelfEntityType_ == null) {
              MaicheckSelfEntityType = new global::PbLocal.MAICheckSelfEntityType();
            }
            input.ReadMessage(maicheckSelfEntityType_);
            break;
          }
          case 266: {
            if (maiautoFollowGetOwnerTargets_ == null) {
              MaiautoFollowGetOwnerTargets = new global::PbLocal.MAIAutoFollowGetOwnerTargets();
            }
            input.ReadMessage(maiautoFollowGetOwnerTargets_);
            break;
          }
          case 274: {
            if (maiclearTargets_ == null) {
              MaiclearTargets = new global::PbLocal.MAIClearTargets();
            }
            input.ReadMessage(maiclearTargets_);
            break;
          }
          case 282: {
            if (maiautoFollowGetCaptainTargets_ == null) {
              MaiautoFollowGetCaptainTargets = new global::PbLocal.MAIAutoFollowGetCaptainTargets();
            }
            input.ReadMessage(maiautoFollowGetCaptainTargets_);
            break;
          }
          case 290: {
            if (maiautoFollowGetAttackTeamMateTargets_ == null) {
              MaiautoFollowGetAttackTeamMateTargets = new global::PbLocal.MAIAutoFollowGetAttackTeamMateTargets();
            }
            input.ReadMessage(maiautoFollowGetAttackTeamMateTargets_);
            break;
          }
          case 298: {
            if (maigetBuffInfo_ == null) {
              MaigetBuffInfo = new global::PbLocal.MAIGetBuffInfo();
            }
            input.ReadMessage(maigetBuffInfo_);
            break;
          }
          case 306: {
            if (maiintComparison_ == null) {
              MaiintComparison = new global::PbLocal.MAIIntComparison();
            }
            input.ReadMessage(maiintComparison_);
            break;
          }
          case 314: {
            if (maicheckSkillHatedType_ == null) {
              MaicheckSkillHatedType = new global::PbLocal.MAICheckSkillHatedType();
            }
            input.ReadMessage(maicheckSkillHatedType_);
            break;
          }
          case 322: {
            if (maitargetFilterBuffState_ == null) {
              MaitargetFilterBuffState = new global::PbLocal.MAITargetFilterBuffState();
            }
            input.ReadMessage(maitargetFilterBuffState_);
            break;
          }
          case 330: {
            if (maigetSkillInfo_ == null) {
              MaigetSkillInfo = new global::PbLocal.MAIGetSkillInfo();
            }
            input.ReadMessage(maigetSkillInfo_);
            break;
          }
          // Tag 338 for field 42 is the highest this loop recognizes; anything larger falls to the
          // default branch and is skipped.
          case 338: {
            if (maicheckBuffState_ == null) {
              MaicheckBuffState = new global::PbLocal.MAICheckBuffState();
            }
            input.ReadMessage(maicheckBuffState_);
            // Like every other slot, this field is merged into the existing instance rather than
            // assigned, so when the same tag appears more than once in a stream, the later
            // occurrence adds to the earlier one.
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
