/*
 * Defines three message types, EquipComponent, Entry and BasicAttr, that convert between objects
 * and the Protocol Buffers binary wire format through the Google.Protobuf runtime. Each type
 * follows the same cycle. Parser builds an empty instance, MergeFrom(CodedInputStream) fills it
 * tag by tag, and WriteTo emits fields in ascending field-number order. CalculateSize must predict
 * exactly the bytes WriteTo produces. EquipComponent holds several nested messages, BasicAttr
 * among them, and descends into them when merging, comparing and serializing. Entry and BasicAttr
 * hold repeated message lists that are appended to on merge rather than replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{

  /// <summary>
  /// 装备组件   ->  装备专属数据
  /// </summary>
  public sealed class EquipComponent : Google.Protobuf.IMessage<EquipComponent>
  {
    /// <summary>
    /// A single shared parser whose factory makes an empty EquipComponent; parsing starts from that
    /// empty instance and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<EquipComponent> _parser = new pb::MessageParser<EquipComponent>(() => new EquipComponent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipComponent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in the shared reflection descriptor's message
      // list, so a wrong index would hand back another message's metadata.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipComponent() {
    }

    /// <summary>
    /// Copy constructor used by Clone: it copies the four scalar fields directly, and it clones
    /// each nested message only when the source holds one, so an absent nested message stays null
    /// in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipComponent(EquipComponent other) : this() {
      stars_ = other.stars_;
      // The check reads the backing field, not the property, and then clones through the property;
      // the copy gets its own nested instance rather than sharing the source's reference.
      BasicAttr = other.basicAttr_ != null ? other.BasicAttr.Clone() : null;
      EntryAttr = other.entryAttr_ != null ? other.EntryAttr.Clone() : null;
      HoleInfo = other.holeInfo_ != null ? other.HoleInfo.Clone() : null;
      EnchantInfo = other.enchantInfo_ != null ? other.EnchantInfo.Clone() : null;
      RefineInfo = other.refineInfo_ != null ? other.RefineInfo.Clone() : null;
      raity_ = other.raity_;
      isDisrepair_ = other.isDisrepair_;
      StuntAttr = other.stuntAttr_ != null ? other.StuntAttr.Clone() : null;
      reformTimes_ = other.reformTimes_;
      LibAttr = other.libAttr_ != null ? other.LibAttr.Clone() : null;
      DeviceInfo = other.deviceInfo_ != null ? other.DeviceInfo.Clone() : null;
      HiddenInfo = other.hiddenInfo_ != null ? other.HiddenInfo.Clone() : null;
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor, so assigning through the copy's
    /// setters leaves this instance untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipComponent Clone() {
      return new EquipComponent(this);
    }

    /// <summary>
    /// Field number 1 with varint wire type gives the tag byte 8 used in WriteTo and MergeFrom (1
    /// &lt;&lt; 3 | 0 = 8).
    /// </summary>
    public const int StarsFieldNumber = 1;
    private int stars_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stars {
      get { return stars_; }
      set {
        stars_ = value;
      }
    }

    /// <summary>
    /// 基础属性
    /// </summary>
    public const int BasicAttrFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode all skip it, and
    /// MergeFrom creates it on demand.
    /// </summary>
    private global::TALNEVEX.BasicAttr basicAttr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BasicAttr BasicAttr {
      get { return basicAttr_; }
      set {
        basicAttr_ = value;
      }
    }

    /// <summary>
    /// 随机词条属性
    /// </summary>
    public const int EntryAttrFieldNumber = 3;
    private global::TALNEVEX.EntryAttr entryAttr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EntryAttr EntryAttr {
      get { return entryAttr_; }
      set {
        entryAttr_ = value;
      }
    }

    /// <summary>
    /// 镶孔
    /// </summary>
    public const int HoleInfoFieldNumber = 4;
    private global::TALNEVEX.HoleInfo holeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.HoleInfo HoleInfo {
      get { return holeInfo_; }
      set {
        holeInfo_ = value;
      }
    }

    /// <summary>
    /// 附魔
    /// </summary>
    public const int EnchantInfoFieldNumber = 5;
    private global::TALNEVEX.EnchantInfo enchantInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EnchantInfo EnchantInfo {
      get { return enchantInfo_; }
      set {
        enchantInfo_ = value;
      }
    }

    /// <summary>
    /// 精炼
    /// </summary>
    public const int RefineInfoFieldNumber = 6;
    private global::TALNEVEX.RefineInfo refineInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RefineInfo RefineInfo {
      get { return refineInfo_; }
      set {
        refineInfo_ = value;
      }
    }

    /// <summary>
    /// 品级
    /// </summary>
    public const int RaityFieldNumber = 7;
    private int raity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Raity {
      get { return raity_; }
      set {
        raity_ = value;
      }
    }

    /// <summary>
    /// 损坏标志
    /// </summary>
    public const int IsDisrepairFieldNumber = 8;
    /// <summary>
    /// False is the default and is never written, so a decoded message reads false both when the
    /// flag was sent as false and when it was left out.
    /// </summary>
    private bool isDisrepair_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDisrepair {
      get { return isDisrepair_; }
      set {
        isDisrepair_ = value;
      }
    }

    /// <summary>
    /// 特技
    /// </summary>
    public const int StuntAttrFieldNumber = 9;
    private global::TALNEVEX.StuntAttr stuntAttr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.StuntAttr StuntAttr {
      get { return stuntAttr_; }
      set {
        stuntAttr_ = value;
      }
    }

    /// <summary>
    /// 重铸次数
    /// </summary>
    public const int ReformTimesFieldNumber = 10;
    private int reformTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReformTimes {
      get { return reformTimes_; }
      set {
        reformTimes_ = value;
      }
    }

    /// <summary>
    /// 图鉴属性
    /// </summary>
    public const int LibAttrFieldNumber = 11;
    private global::TALNEVEX.LibAttr libAttr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LibAttr LibAttr {
      get { return libAttr_; }
      set {
        libAttr_ = value;
      }
    }

    /// <summary>
    /// 装置组件
    /// </summary>
    public const int DeviceInfoFieldNumber = 12;
    private global::TALNEVEX.DeviceInfo deviceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DeviceInfo DeviceInfo {
      get { return deviceInfo_; }
      set {
        deviceInfo_ = value;
      }
    }

    /// <summary>
    /// 隐藏属性
    /// </summary>
    public const int HiddenInfoFieldNumber = 13;
    private global::TALNEVEX.HiddenInfo hiddenInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.HiddenInfo HiddenInfo {
      get { return hiddenInfo_; }
      set {
        hiddenInfo_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for any non-EquipComponent argument, and the typed overload then
    /// returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EquipComponent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipComponent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared by value. Nested messages go through object.Equals, which treats two
      // nulls as equal and a null against a present message as unequal before it calls the nested
      // Equals.
      if (Stars != other.Stars) return false;
      if (!object.Equals(BasicAttr, other.BasicAttr)) return false;
      if (!object.Equals(EntryAttr, other.EntryAttr)) return false;
      if (!object.Equals(HoleInfo, other.HoleInfo)) return false;
      if (!object.Equals(EnchantInfo, other.EnchantInfo)) return false;
      if (!object.Equals(RefineInfo, other.RefineInfo)) return false;
      if (Raity != other.Raity) return false;
      if (IsDisrepair != other.IsDisrepair) return false;
      if (!object.Equals(StuntAttr, other.StuntAttr)) return false;
      if (ReformTimes != other.ReformTimes) return false;
      if (!object.Equals(LibAttr, other.LibAttr)) return false;
      if (!object.Equals(DeviceInfo, other.DeviceInfo)) return false;
      if (!object.Equals(HiddenInfo, other.HiddenInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and folds in each non-default field with XOR. For example, Stars = 3
      // with everything else at its default gives 1 ^ 3 = 2, because an int's hash code is its own
      // value.
      int hash = 1;
      if (Stars != 0) hash ^= Stars.GetHashCode();
      if (basicAttr_ != null) hash ^= BasicAttr.GetHashCode();
      if (entryAttr_ != null) hash ^= EntryAttr.GetHashCode();
      if (holeInfo_ != null) hash ^= HoleInfo.GetHashCode();
      if (enchantInfo_ != null) hash ^= EnchantInfo.GetHashCode();
      if (refineInfo_ != null) hash ^= RefineInfo.GetHashCode();
      if (Raity != 0) hash ^= Raity.GetHashCode();
      if (IsDisrepair != false) hash ^= IsDisrepair.GetHashCode();
      if (stuntAttr_ != null) hash ^= StuntAttr.GetHashCode();
      if (ReformTimes != 0) hash ^= ReformTimes.GetHashCode();
      if (libAttr_ != null) hash ^= LibAttr.GetHashCode();
      if (deviceInfo_ != null) hash ^= DeviceInfo.GetHashCode();
      if (hiddenInfo_ != null) hash ^= HiddenInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging through the library's diagnostic
      // formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Scalar fields equal to their default (0 or false) are left out entirely; a reader restores
      // them as the default, so omission loses nothing.
      if (Stars != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Stars);
      }
      if (basicAttr_ != null) {
        // Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2). WriteMessage writes the
        // nested size and then its bytes, so a present but empty nested message still costs two
        // bytes.
        output.WriteRawTag(18);
        output.WriteMessage(BasicAttr);
      }
      if (entryAttr_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(EntryAttr);
      }
      if (holeInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(HoleInfo);
      }
      if (enchantInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(EnchantInfo);
      }
      if (refineInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(RefineInfo);
      }
      if (Raity != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Raity);
      }
      if (IsDisrepair != false) {
        // Tag 64 is field 8 as a varint (8 << 3 | 0); the bool is then written as a single byte.
        output.WriteRawTag(64);
        output.WriteBool(IsDisrepair);
      }
      if (stuntAttr_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(StuntAttr);
      }
      if (ReformTimes != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ReformTimes);
      }
      if (libAttr_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(LibAttr);
      }
      if (deviceInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(DeviceInfo);
      }
      if (hiddenInfo_ != null) {
        // Tag 106 is field 13 with wire type 2 (13 << 3 | 2). It is still below 128, so it fits in
        // one byte like every other tag here.
        output.WriteRawTag(106);
        output.WriteMessage(HiddenInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo condition by condition. If one of the two changes without the other, the
      // predicted length no longer matches the written bytes.
      int size = 0;
      if (Stars != 0) {
        // The leading 1 counts the one-byte tag, which holds for every field here because field
        // numbers up to 15 encode in one byte. ComputeInt32Size gives the varint length, for
        // example 1 for Stars = 5.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stars);
      }
      if (basicAttr_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BasicAttr);
      }
      if (entryAttr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntryAttr);
      }
      if (holeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HoleInfo);
      }
      if (enchantInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EnchantInfo);
      }
      if (refineInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefineInfo);
      }
      if (Raity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Raity);
      }
      if (IsDisrepair != false) {
        // One tag byte plus one byte for the encoded bool.
        size += 1 + 1;
      }
      if (stuntAttr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StuntAttr);
      }
      if (ReformTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReformTimes);
      }
      if (libAttr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LibAttr);
      }
      if (deviceInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceInfo);
      }
      if (hiddenInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HiddenInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipComponent other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A scalar overwrites this instance only when the source holds a non-default value, so a
      // merge can never reset a field back to 0 or false.
      if (other.Stars != 0) {
        Stars = other.Stars;
      }
      if (other.basicAttr_ != null) {
        // An empty target is created first so the source's nested fields merge into it
        // recursively. When the target already exists, its values survive unless the source
        // overrides them.
        if (basicAttr_ == null) {
          basicAttr_ = new global::TALNEVEX.BasicAttr();
        }
        BasicAttr.MergeFrom(other.BasicAttr);
      }
      if (other.entryAttr_ != null) {
        if (entryAttr_ == null) {
          entryAttr_ = new global::TALNEVEX.EntryAttr();
        }
        EntryAttr.MergeFrom(other.EntryAttr);
      }
      if (other.holeInfo_ != null) {
        if (holeInfo_ == null) {
          holeInfo_ = new global::TALNEVEX.HoleInfo();
        }
        HoleInfo.MergeFrom(other.HoleInfo);
      }
      if (other.enchantInfo_ != null) {
        if (enchantInfo_ == null) {
          enchantInfo_ = new global::TALNEVEX.EnchantInfo();
        }
        EnchantInfo.MergeFrom(other.EnchantInfo);
      }
      if (other.refineInfo_ != null) {
        if (refineInfo_ == null) {
          refineInfo_ = new global::TALNEVEX.RefineInfo();
        }
        RefineInfo.MergeFrom(other.RefineInfo);
      }
      if (other.Raity != 0) {
        Raity = other.Raity;
      }
      if (other.IsDisrepair != false) {
        IsDisrepair = other.IsDisrepair;
      }
      if (other.stuntAttr_ != null) {
        if (stuntAttr_ == null) {
          stuntAttr_ = new global::TALNEVEX.StuntAttr();
        }
        StuntAttr.MergeFrom(other.StuntAttr);
      }
      if (other.ReformTimes != 0) {
        ReformTimes = other.ReformTimes;
      }
      if (other.libAttr_ != null) {
        if (libAttr_ == null) {
          libAttr_ = new global::TALNEVEX.LibAttr();
        }
        LibAttr.MergeFrom(other.LibAttr);
      }
      if (other.deviceInfo_ != null) {
        if (deviceInfo_ == null) {
          deviceInfo_ = new global::TALNEVEX.DeviceInfo();
        }
        DeviceInfo.MergeFrom(other.DeviceInfo);
      }
      if (other.hiddenInfo_ != null) {
        if (hiddenInfo_ == null) {
          hiddenInfo_ = new global::TALNEVEX.HiddenInfo();
        }
        HiddenInfo.MergeFrom(other.HiddenInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Tags this type does not recognise, including known field numbers with an unexpected
          // wire type, are skipped rather than rejected.
          default: {
              input.SkipLastField();
              break;
            }
          case 8: {
              // If the same scalar field appears more than once in the input, the last value read
              // wins.
              Stars = input.ReadInt32();
              break;
            }
          case 18: {
              // A repeated occurrence of a message field merges into the existing instance instead
              // of replacing it, which matches the behaviour of MergeFrom(EquipComponent).
              if (basicAttr_ == null) {
                basicAttr_ = new global::TALNEVEX.BasicAttr();
              }
              input.ReadMessage(basicAttr_);
              break;
            }
          case 26: {
              if (entryAttr_ == null) {
                entryAttr_ = new global::TALNEVEX.EntryAttr();
              }
              input.ReadMessage(entryAttr_);
              break;
            }
          case 34: {
              if (holeInfo_ == null) {
                holeInfo_ = new global::TALNEVEX.HoleInfo();
              }
              input.ReadMessage(holeInfo_);
              break;
            }
          case 42: {
              if (enchantInfo_ == null) {
                enchantInfo_ = new global::TALNEVEX.EnchantInfo();
              }
              input.ReadMessage(enchantInfo_);
              break;
            }
          case 50: {
              if (refineInfo_ == null) {
                refineInfo_ = new global::TALNEVEX.RefineInfo();
              }
              input.ReadMessage(refineInfo_);
              break;
            }
          case 56: {
              Raity = input.ReadInt32();
              break;
            }
          case 64: {
              IsDisrepair = input.ReadBool();
              break;
            }
          case 74: {
              if (stuntAttr_ == null) {
                stuntAttr_ = new global::TALNEVEX.StuntAttr();
              }
              input.ReadMessage(stuntAttr_);
              break;
            }
          case 80: {
              ReformTimes = input.ReadInt32();
              break;
            }
          case 90: {
              if (libAttr_ == null) {
                libAttr_ = new global::TALNEVEX.LibAttr();
              }
              input.ReadMessage(libAttr_);
              break;
            }
          case 98: {
              if (deviceInfo_ == null) {
                deviceInfo_ = new global::TALNEVEX.DeviceInfo();
              }
              input.ReadMessage(deviceInfo_);
              break;
            }
          case 106: {
              if (hiddenInfo_ == null) {
                hiddenInfo_ = new global::TALNEVEX.HiddenInfo();
              }
              input.ReadMessage(hiddenInfo_);
              break;
            }
        }
      }
    }

  }

  /// <summary>
  /// 词条结构化
  /// </summary>
  public sealed class Entry : Google.Protobuf.IMessage<Entry>
  {
    /// <summary>
    /// Parser for Entry, built the same way as EquipComponent's; it starts from an empty instance
    /// and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Entry> _parser = new pb::MessageParser<Entry>(() => new Entry());
    /// <summary>
    /// Codec for the repeated field. Tag 34 is field 4 with length-delimited wire type (4 &lt;&lt;
    /// 3 | 2), and each element is parsed with MapInt32Int32.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_extraParam_codec = pb::FieldCodec.ForMessage(34, global::TALNEVEX.MapInt32Int32.Parser);
    /// <summary>
    /// The list object is created once per instance and is never null. Callers change its contents
    /// through ExtraParam, since the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> extraParam_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Entry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Entry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Entry(Entry other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      val_ = other.val_;
      // The copy receives a cloned list, so adding or removing elements on one Entry does not
      // change the other.
      extraParam_ = other.extraParam_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Entry Clone() {
      return new Entry(this);
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Written as an unsigned varint; values up to 127 take one byte after the tag.
    /// </summary>
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int IdFieldNumber = 2;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int ValFieldNumber = 3;
    /// <summary>
    /// Val is a signed int32 written as a plain varint rather than zigzag, so any negative value
    /// costs ten bytes. For example, Val = -1 takes 1 + 10 = 11 bytes in CalculateSize.
    /// </summary>
    private int val_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Val {
      get { return val_; }
      set {
        val_ = value;
      }
    }

    public const int ExtraParamFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> ExtraParam {
      get { return extraParam_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Entry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Entry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Val != other.Val) return false;
      // List equality compares element by element in order, so the same elements in a different
      // order make two Entries unequal.
      if (!extraParam_.Equals(other.extraParam_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Val != 0) hash ^= Val.GetHashCode();
      // The list hash is always mixed in, even when the list is empty, unlike the scalars, which
      // are skipped at their defaults.
      hash ^= extraParam_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Id);
      }
      if (Val != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Val);
      }
      // Writes each element with its own tag 34 and length prefix; an empty list writes nothing.
      extraParam_.WriteTo(output, _repeated_extraParam_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, Type = 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Val != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Val);
      }
      size += extraParam_.CalculateSize(_repeated_extraParam_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Entry other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // As in EquipComponent, a zero in the source leaves this instance's value unchanged.
      if (other.Val != 0) {
        Val = other.Val;
      }
      // The source's elements are appended after the existing ones, so merging the same Entry
      // twice doubles the list.
      extraParam_.Add(other.extraParam_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
              input.SkipLastField();
              break;
            }
          case 8: {
              Type = input.ReadUInt32();
              break;
            }
          case 16: {
              Id = input.ReadUInt32();
              break;
            }
          case 24: {
              Val = input.ReadInt32();
              break;
            }
          // Each occurrence of tag 34 adds elements to the list. Input that repeats the field
          // several times builds up one list in arrival order.
          case 34: {
              extraParam_.AddEntriesFrom(input, _repeated_extraParam_codec);
              break;
            }
        }
      }
    }

  }

  /// <summary>
  /// 装备属性块
  /// </summary>
  public sealed class BasicAttr : Google.Protobuf.IMessage<BasicAttr>
  {
    /// <summary>
    /// Parser for BasicAttr, the message whose only content is the repeated AttrBlock list.
    /// </summary>
    private static readonly pb::MessageParser<BasicAttr> _parser = new pb::MessageParser<BasicAttr>(() => new BasicAttr());
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type (1 &lt;&lt; 3 | 2); elements are parsed
    /// with AttrBlock.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AttrBlock> _repeated_attrBlock_codec = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AttrBlock.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AttrBlock> attrBlock_ = new pbc::RepeatedField<global::TALNEVEX.AttrBlock>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BasicAttr> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BasicAttr() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BasicAttr(BasicAttr other) : this() {
      // The copy gets a cloned list rather than a shared reference, so later changes to either
      // list's contents stay separate.
      attrBlock_ = other.attrBlock_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BasicAttr Clone() {
      return new BasicAttr(this);
    }

    public const int AttrBlockFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AttrBlock> AttrBlock {
      get { return attrBlock_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BasicAttr);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BasicAttr other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal only when their lists match element by element in the same order;
      // two empty lists are equal.
      if (!attrBlock_.Equals(other.attrBlock_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The result depends only on the list's hash, XORed into the starting value 1.
      hash ^= attrBlock_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each AttrBlock becomes its own tag-10 record; an empty list produces no bytes, so an empty
      // BasicAttr serializes to zero bytes.
      attrBlock_.WriteTo(output, _repeated_attrBlock_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += attrBlock_.CalculateSize(_repeated_attrBlock_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BasicAttr other) {
      if (other == null) {
        return;
      }
      // The source's blocks are appended, not merged by position, so the resulting list length is
      // the sum of both lengths.
      attrBlock_.Add(other.attrBlock_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
              input.SkipLastField();
              break;
            }
          case 10: {
              // Each tag-10 record read from the input adds one element to the end of the list.
              attrBlock_.AddEntriesFrom(input, _repeated_attrBlock_codec);
              break;
            }
        }
      }
    }

  }

}
