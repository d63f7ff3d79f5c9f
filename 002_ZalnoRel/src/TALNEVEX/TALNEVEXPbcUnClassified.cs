/*
 * Defines protobuf message classes that carry game records: a payment brief, one PK match record,
 * pet system data, an experience find-back entry and a login reward. Each class keeps its values
 * in private backing fields. WriteTo emits only fields that differ from their default, and
 * CalculateSize sizes exactly those same fields. MergeFrom(CodedInputStream) reads them back by
 * switching on wire tags and skipping any tag it does not recognise. Each Descriptor property is
 * looked up by index in the shared PbcUnclassifiedReflection descriptor, and every repeated
 * nested-message field uses a static FieldCodec whose tag must match the matching case label in
 * the parsing switch.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PayconsumeBrief : pb::IMessage<PayconsumeBrief> {
    /// <summary>
    /// The shared parser creates an empty instance through this factory, and its Parse methods then
    /// fill that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PayconsumeBrief> _parser = new pb::MessageParser<PayconsumeBrief>(() => new PayconsumeBrief());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PayconsumeBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index 244 must match this message's position in the reflection descriptor's
      // MessageTypes list. Otherwise reflection and JSON formatting would describe a different
      // message than the one serialized here.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[244]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayconsumeBrief() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayconsumeBrief(PayconsumeBrief other) : this() {
      // Both fields are a uint and an immutable string, so plain assignment gives a clone that
      // shares no mutable state with the source.
      ts_ = other.ts_;
      billno_ = other.billno_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayconsumeBrief Clone() {
      return new PayconsumeBrief(this);
    }

    public const int TsFieldNumber = 1;
    private uint ts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Ts {
      get { return ts_; }
      set {
        ts_ = value;
      }
    }

    public const int BillnoFieldNumber = 2;
    /// <summary>
    /// This field starts as an empty string rather than null, and the setter rejects null. Because
    /// of that, the Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom never see a
    /// null.
    /// </summary>
    private string billno_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Billno {
      get { return billno_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the empty string is the only way
        // to express "no bill number".
        billno_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PayconsumeBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PayconsumeBrief other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ts != other.Ts) return false;
      // String == compares contents, not references, so two separately parsed messages with the
      // same text are equal.
      if (Billno != other.Billno) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default value are left out of the hash, so a message with all defaults
      // hashes to 1. This matches WriteTo, which also leaves defaults out.
      if (Ts != 0) hash ^= Ts.GetHashCode();
      if (Billno.Length != 0) hash ^= Billno.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ts != 0) {
        // The tag is (field number << 3) | wire type: (1 << 3) | 0 = 8, where wire type 0 marks a
        // varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Ts);
      }
      if (Billno.Length != 0) {
        // The tag is (2 << 3) | 2 = 18, where wire type 2 marks a length-delimited value. The
        // string is written as a length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Billno);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Ts != 0) {
        // The size is one tag byte plus the varint length of Ts. For example, Ts = 300 needs two
        // varint bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ts);
      }
      if (Billno.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "AB" gives
        // 1 + 2 = 3, and adding the tag byte makes 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Billno);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PayconsumeBrief other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite the current ones. Merging in a message whose Ts is 0
      // therefore keeps the existing Ts, so a zero can never be merged over a non-zero value.
      if (other.Ts != 0) {
        Ts = other.Ts;
      }
      if (other.Billno.Length != 0) {
        Billno = other.Billno;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may arrive in any
      // order, and a repeated scalar field simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are read past and dropped, so re-serializing this message loses
            // them. A known field number sent with another wire type forms a different tag and
            // also lands here.
            input.SkipLastField();
            break;
          case 8: {
            Ts = input.ReadUInt32();
            break;
          }
          case 18: {
            Billno = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PkOneRec : pb::IMessage<PkOneRec> {
    private static readonly pb::MessageParser<PkOneRec> _parser = new pb::MessageParser<PkOneRec>(() => new PkOneRec());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PkOneRec> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[245]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PkOneRec() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PkOneRec(PkOneRec other) : this() {
      ret_ = other.ret_;
      // RepeatedField.Clone deep-clones message elements. Editing a PvpRoleBrief in the clone
      // therefore leaves the source record unchanged.
      myside_ = other.myside_.Clone();
      opside_ = other.opside_.Clone();
      cpoint_ = other.cpoint_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PkOneRec Clone() {
      return new PkOneRec(this);
    }

    public const int RetFieldNumber = 1;
    /// <summary>
    /// PkResultWin is treated as this field's default. It is never written, never hashed and never
    /// merged, and a reader that finds no tag 8 gets it back.
    /// </summary>
    private global::TALNEVEX.PkResultType ret_ = global::TALNEVEX.PkResultType.PkResultWin;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.PkResultType Ret {
      get { return ret_; }
      set {
        ret_ = value;
      }
    }

    public const int MysideFieldNumber = 2;
    /// <summary>
    /// The tag is (2 &lt;&lt; 3) | 2 = 18. Each PvpRoleBrief element is written as its own tagged,
    /// length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PvpRoleBrief> _repeated_myside_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PvpRoleBrief.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents in place. It is never
    /// null, which lets Clone, Equals and MergeFrom use it without checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> myside_ = new pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> Myside {
      get { return myside_; }
    }

    public const int OpsideFieldNumber = 3;
    /// <summary>
    /// The tag is (3 &lt;&lt; 3) | 2 = 26. This must match the case label in
    /// MergeFrom(CodedInputStream), or opponent entries would be skipped as unknown.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PvpRoleBrief> _repeated_opside_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PvpRoleBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> opside_ = new pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> Opside {
      get { return opside_; }
    }

    public const int CpointFieldNumber = 4;
    private int cpoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Cpoint {
      get { return cpoint_; }
      set {
        cpoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PkOneRec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PkOneRec other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ret != other.Ret) return false;
      // RepeatedField.Equals compares the count and then the elements pairwise in order. The same
      // roles listed in a different order make the records unequal.
      if(!myside_.Equals(other.myside_)) return false;
      if(!opside_.Equals(other.opside_)) return false;
      if (Cpoint != other.Cpoint) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Ret != global::TALNEVEX.PkResultType.PkResultWin) hash ^= Ret.GetHashCode();
      // Repeated fields always add to the hash, even when empty, which stays consistent with
      // Equals.
      hash ^= myside_.GetHashCode();
      hash ^= opside_.GetHashCode();
      if (Cpoint != 0) hash ^= Cpoint.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ret != global::TALNEVEX.PkResultType.PkResultWin) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Ret);
      }
      // An empty list writes nothing. A list of n roles writes n separate tag-18 entries.
      myside_.WriteTo(output, _repeated_myside_codec);
      opside_.WriteTo(output, _repeated_opside_codec);
      if (Cpoint != 0) {
        // The tag is (4 << 3) | 0 = 32, a varint holding Cpoint.
        output.WriteRawTag(32);
        output.WriteInt32(Cpoint);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Ret != global::TALNEVEX.PkResultType.PkResultWin) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Ret);
      }
      size += myside_.CalculateSize(_repeated_myside_codec);
      size += opside_.CalculateSize(_repeated_opside_codec);
      if (Cpoint != 0) {
        // A negative Cpoint is sign-extended to a 10-byte varint. For example, Cpoint = -1 adds 1
        // + 10 = 11, while Cpoint = 5 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cpoint);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PkOneRec other) {
      if (other == null) {
        return;
      }
      if (other.Ret != global::TALNEVEX.PkResultType.PkResultWin) {
        Ret = other.Ret;
      }
      // Repeated entries are appended rather than replaced, so merging the same record twice
      // duplicates its roles.
      myside_.Add(other.myside_);
      opside_.Add(other.opside_);
      if (other.Cpoint != 0) {
        Cpoint = other.Cpoint;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The value is assigned straight to the backing field after a cast. A number not
            // defined in PkResultType is kept as that integer instead of being rejected.
            ret_ = (global::TALNEVEX.PkResultType) input.ReadEnum();
            break;
          }
          case 18: {
            // AddEntriesFrom appends to the entries already present. Elements spread across
            // several tag-18 occurrences in the stream therefore accumulate in their arrival
            // order.
            myside_.AddEntriesFrom(input, _repeated_myside_codec);
            break;
          }
          case 26: {
            opside_.AddEntriesFrom(input, _repeated_opside_codec);
            break;
          }
          case 32: {
            Cpoint = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PetSysData : pb::IMessage<PetSysData> {
    private static readonly pb::MessageParser<PetSysData> _parser = new pb::MessageParser<PetSysData>(() => new PetSysData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PetSysData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[246]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PetSysData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PetSysData(PetSysData other) : this() {
      fightid_ = other.fightid_;
      followid_ = other.followid_;
      petseats_ = other.petseats_;
      lastfollowid_ = other.lastfollowid_;
      // Only pets_ needs cloning here. The other four fields are plain numbers copied by value.
      pets_ = other.pets_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PetSysData Clone() {
      return new PetSysData(this);
    }

    public const int FightidFieldNumber = 1;
    /// <summary>
    /// This field uses 0 as both the default and the "not set" value, and 0 is never written.
    /// </summary>
    private ulong fightid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Fightid {
      get { return fightid_; }
      set {
        fightid_ = value;
      }
    }

    public const int FollowidFieldNumber = 2;
    private ulong followid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Followid {
      get { return followid_; }
      set {
        followid_ = value;
      }
    }

    public const int PetseatsFieldNumber = 3;
    private uint petseats_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Petseats {
      get { return petseats_; }
      set {
        petseats_ = value;
      }
    }

    public const int LastfollowidFieldNumber = 4;
    private ulong lastfollowid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Lastfollowid {
      get { return lastfollowid_; }
      set {
        lastfollowid_ = value;
      }
    }

    public const int PetsFieldNumber = 5;
    private static readonly pb::FieldCodec<global::TALNEVEX.PetSingle> _repeated_pets_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.PetSingle.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PetSingle> pets_ = new pbc::RepeatedField<global::TALNEVEX.PetSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PetSingle> Pets {
      get { return pets_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PetSysData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PetSysData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Fightid != other.Fightid) return false;
      if (Followid != other.Followid) return false;
      if (Petseats != other.Petseats) return false;
      if (Lastfollowid != other.Lastfollowid) return false;
      if(!pets_.Equals(other.pets_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Fightid != 0UL) hash ^= Fightid.GetHashCode();
      if (Followid != 0UL) hash ^= Followid.GetHashCode();
      if (Petseats != 0) hash ^= Petseats.GetHashCode();
      if (Lastfollowid != 0UL) hash ^= Lastfollowid.GetHashCode();
      // The pet list always contributes to the hash, and its hash depends on element order just as
      // Equals does.
      hash ^= pets_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Fightid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Fightid);
      }
      if (Followid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Followid);
      }
      if (Petseats != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Petseats);
      }
      if (Lastfollowid != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Lastfollowid);
      }
      // Pets are written last. Field order on the wire does not matter to MergeFrom, which
      // dispatches on each tag independently.
      pets_.WriteTo(output, _repeated_pets_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Fightid != 0UL) {
        // A ulong varint takes 1 to 10 bytes. For example, Fightid = 1 adds 1 + 1 = 2, and
        // ulong.MaxValue adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Fightid);
      }
      if (Followid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Followid);
      }
      if (Petseats != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Petseats);
      }
      if (Lastfollowid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Lastfollowid);
      }
      size += pets_.CalculateSize(_repeated_pets_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PetSysData other) {
      if (other == null) {
        return;
      }
      // Each id and the seat count overwrite only when non-zero. Merging therefore cannot reset
      // any of them back to 0.
      if (other.Fightid != 0UL) {
        Fightid = other.Fightid;
      }
      if (other.Followid != 0UL) {
        Followid = other.Followid;
      }
      if (other.Petseats != 0) {
        Petseats = other.Petseats;
      }
      if (other.Lastfollowid != 0UL) {
        Lastfollowid = other.Lastfollowid;
      }
      // The incoming pets are appended after the existing ones, and duplicates are not merged.
      pets_.Add(other.pets_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Fightid = input.ReadUInt64();
            break;
          }
          case 16: {
            Followid = input.ReadUInt64();
            break;
          }
          case 24: {
            Petseats = input.ReadUInt32();
            break;
          }
          case 32: {
            Lastfollowid = input.ReadUInt64();
            break;
          }
          case 42: {
            // Every tag-42 occurrence adds one more PetSingle to the list.
            pets_.AddEntriesFrom(input, _repeated_pets_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExpFindBackInfo : pb::IMessage<ExpFindBackInfo> {
    private static readonly pb::MessageParser<ExpFindBackInfo> _parser = new pb::MessageParser<ExpFindBackInfo>(() => new ExpFindBackInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ExpFindBackInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[247]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExpFindBackInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExpFindBackInfo(ExpFindBackInfo other) : this() {
      type_ = other.type_;
      // Both fields are an enum and an int, so copying them by value fully detaches the clone.
      usedCount_ = other.usedCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExpFindBackInfo Clone() {
      return new ExpFindBackInfo(this);
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// ExpbackAbysss is treated as the default for Type. Like other defaults here, it is left out
    /// of the hash, the output, the size and the merge.
    /// </summary>
    private global::TALNEVEX.ExpBackType type_ = global::TALNEVEX.ExpBackType.ExpbackAbysss;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ExpBackType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int UsedCountFieldNumber = 2;
    private int usedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UsedCount {
      get { return usedCount_; }
      set {
        usedCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ExpFindBackInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ExpFindBackInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (UsedCount != other.UsedCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing skips default fields, matching WriteTo, so a message that has round-tripped still
      // hashes the same as the original.
      if (Type != global::TALNEVEX.ExpBackType.ExpbackAbysss) hash ^= Type.GetHashCode();
      if (UsedCount != 0) hash ^= UsedCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::TALNEVEX.ExpBackType.ExpbackAbysss) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (UsedCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UsedCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.ExpBackType.ExpbackAbysss) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (UsedCount != 0) {
        // A negative UsedCount costs 10 varint bytes. For example, UsedCount = -1 adds 11 here,
        // while 3 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ExpFindBackInfo other) {
      if (other == null) {
        return;
      }
      // A Type of ExpbackAbysss in the merged-in message cannot overwrite a non-default Type
      // already set here.
      if (other.Type != global::TALNEVEX.ExpBackType.ExpbackAbysss) {
        Type = other.Type;
      }
      if (other.UsedCount != 0) {
        UsedCount = other.UsedCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The enum is cast without validation, so unknown numeric values pass through
            // unchanged.
            type_ = (global::TALNEVEX.ExpBackType) input.ReadEnum();
            break;
          }
          case 16: {
            UsedCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LoginReward : pb::IMessage<LoginReward> {
    private static readonly pb::MessageParser<LoginReward> _parser = new pb::MessageParser<LoginReward>(() => new LoginReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LoginReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[248]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LoginReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LoginReward(LoginReward other) : this() {
      day_ = other.day_;
      itemID_ = other.itemID_;
      state_ = other.state_;
      // Items is the only mutable member, so only it is deep-cloned. Day, ItemID and State are
      // copied by value.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LoginReward Clone() {
      return new LoginReward(this);
    }

    public const int DayFieldNumber = 1;
    private int day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    public const int ItemIDFieldNumber = 2;
    private uint itemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    public const int StateFieldNumber = 3;
    /// <summary>
    /// LoginrsCannot is treated as the default State. A reward in that state writes no tag 24.
    /// </summary>
    private global::TALNEVEX.LoginRewardState state_ = global::TALNEVEX.LoginRewardState.LoginrsCannot;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LoginRewardState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    public const int ItemsFieldNumber = 4;
    /// <summary>
    /// The tag is (4 &lt;&lt; 3) | 2 = 34, one length-delimited ItemBrief per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_items_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.ItemBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> items_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ItemBrief> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LoginReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LoginReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Day != other.Day) return false;
      if (ItemID != other.ItemID) return false;
      if (State != other.State) return false;
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Day != 0) hash ^= Day.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      // The State check uses the same default as WriteTo and MergeFrom, so all three agree on
      // which value counts as unset.
      if (State != global::TALNEVEX.LoginRewardState.LoginrsCannot) hash ^= State.GetHashCode();
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Day != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Day);
      }
      if (ItemID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ItemID);
      }
      if (State != global::TALNEVEX.LoginRewardState.LoginrsCannot) {
        // The tag is (3 << 3) | 0 = 24. The enum is written as its integer value in a varint.
        output.WriteRawTag(24);
        output.WriteEnum((int) State);
      }
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemID);
      }
      if (State != global::TALNEVEX.LoginRewardState.LoginrsCannot) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      // The size adds, for each item, its tag byte, its length prefix and its encoded size. An
      // empty list adds 0.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LoginReward other) {
      if (other == null) {
        return;
      }
      if (other.Day != 0) {
        Day = other.Day;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
      if (other.State != global::TALNEVEX.LoginRewardState.LoginrsCannot) {
        State = other.State;
      }
      // Items from the other reward are appended after the existing ones, so merging the same
      // reward twice lists its items twice.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Day = input.ReadInt32();
            break;
          }
          case 16: {
            ItemID = input.ReadUInt32();
            break;
          }
          case 24: {
            // Like the other enum cases, this writes the backing field directly with an unchecked
            // cast.
            state_ = (global::TALNEVEX.LoginRewardState) input.ReadEnum();
            break;
          }
          case 34: {
            // Items accumulate across every tag-34 entry in the stream, in the order they are
            // read.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion

#endregion Designer generated code
