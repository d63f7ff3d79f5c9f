/*
 * Four protobuf message types are defined here: a request carrying a list of ItemBrief messages, a
 * reply carrying one ErrorCode, a message with one bool, and a message with seven int32 values.
 * Each type finds its descriptor by position in the shared PbcUnclassifiedReflection descriptor.
 * Each type parses through a static MessageParser that builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). WriteTo emits a field only when it differs from its default, and
 * CalculateSize must count exactly the bytes WriteTo writes; Equals, GetHashCode and the merge
 * methods skip defaults the same way, so a default field and an absent field cannot be told apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages

  /// <summary>
  /// Request message whose only content is a list of ItemBrief entries at field 1; an empty list
  /// serializes to zero bytes.
  /// </summary>
  public sealed class BarterItemArg : pb::IMessage<BarterItemArg> {
    /// <summary>
    /// Shared by all callers; the factory lambda gives each parse a fresh instance, which MergeFrom
    /// then populates from the input.
    /// </summary>
    private static readonly pb::MessageParser<BarterItemArg> _parser = new pb::MessageParser<BarterItemArg>(() => new BarterItemArg());

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<BarterItemArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 678 is this message's position in the shared descriptor's MessageTypes list; if that
      // list's order changes, this index must change with it or reflection and diagnostic JSON
      // will describe the wrong type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[678]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BarterItemArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BarterItemArg(BarterItemArg other) : this() {
      // The list is cloned instead of assigned, so adding to or removing from the copy's list
      // leaves the source's list unchanged.
      itemsBrief_ = other.itemsBrief_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BarterItemArg Clone() {
      return new BarterItemArg(this);
    }

    /// <summary>Field number for the "ItemsBrief" field.</summary>
    public const int ItemsBriefFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits (8) plus wire type 2 (length-delimited), the
    /// encoding each embedded ItemBrief uses; it must agree with the case label in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_itemsBrief_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ItemBrief.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers fill the list in place with Add rather than
    /// replacing it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> itemsBrief_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TALNEVEX.ItemBrief> ItemsBrief {
      get { return itemsBrief_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload then
      // answers with false.
      return Equals(other as BarterItemArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(BarterItemArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same items in a
      // different order are not equal.
      if(!itemsBrief_.Equals(other.itemsBrief_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Equal lists give equal hashes, which keeps this consistent with Equals.
      hash ^= itemsBrief_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element, each followed by its length; an empty list writes
      // nothing.
      itemsBrief_.WriteTo(output, _repeated_itemsBrief_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo so the computed size matches the written bytes; a message
      // embedding this one relies on that size for its length prefix.
      size += itemsBrief_.CalculateSize(_repeated_itemsBrief_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(BarterItemArg other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones rather than replacing them, so
      // merging the same message twice leaves every item in the list twice.
      itemsBrief_.Add(other.itemsBrief_);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited section, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and dropped, including field 1 arriving with a different
            // wire type, so they do not survive a round trip through this type.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one ItemBrief; field 1 records may be spread through the
            // input and are all kept in arrival order.
            itemsBrief_.AddEntriesFrom(input, _repeated_itemsBrief_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply message holding a single ErrorCode at field 1.
  /// </summary>
  public sealed class BarterItemRes : pb::IMessage<BarterItemRes> {
    private static readonly pb::MessageParser<BarterItemRes> _parser = new pb::MessageParser<BarterItemRes>(() => new BarterItemRes());

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<BarterItemRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[679]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BarterItemRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BarterItemRes(BarterItemRes other) : this() {
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BarterItemRes Clone() {
      return new BarterItemRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default; because WriteTo skips it, a successful reply serializes to zero
    /// bytes, and a receiver reading an empty message gets ErrSuccess back.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as BarterItemRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(BarterItemRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // The default value is left out of the hash, so an instance holding ErrSuccess hashes to 1
      // like a fresh one.
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is field 1 with wire type 0 (varint); the enum's numeric value follows as a
        // varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One byte for tag 8 plus the varint size of the enum number: a value of 5 takes 1 byte
        // for a total of 2, while a negative value is sign-extended to 10 bytes for a total of 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(BarterItemRes other) {
      if (other == null) {
        return;
      }
      // Only a non-success code overwrites, so merging a success reply into a failed one keeps the
      // failure code.
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast accepts any integer, so a number with no named ErrorCode member is stored
            // as that raw value rather than rejected.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a single bool at field 1; false is the default and is never written.
  /// </summary>
  public sealed class PearsonalSetting : pb::IMessage<PearsonalSetting> {
    private static readonly pb::MessageParser<PearsonalSetting> _parser = new pb::MessageParser<PearsonalSetting>(() => new PearsonalSetting());

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PearsonalSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[680]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PearsonalSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PearsonalSetting(PearsonalSetting other) : this() {
      hitOutlookWhenBewatched_ = other.hitOutlookWhenBewatched_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PearsonalSetting Clone() {
      return new PearsonalSetting(this);
    }

    /// <summary>Field number for the "HitOutlookWhenBewatched" field.</summary>
    public const int HitOutlookWhenBewatchedFieldNumber = 1;
    private bool hitOutlookWhenBewatched_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HitOutlookWhenBewatched {
      get { return hitOutlookWhenBewatched_; }
      set {
        hitOutlookWhenBewatched_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as PearsonalSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(PearsonalSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HitOutlookWhenBewatched != other.HitOutlookWhenBewatched) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // False is skipped so that a false instance hashes to 1, the same as a fresh instance that
      // Equals it.
      if (HitOutlookWhenBewatched != false) hash ^= HitOutlookWhenBewatched.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HitOutlookWhenBewatched != false) {
        output.WriteRawTag(8);
        // Only true reaches this point: tag 8 (field 1, varint) followed by the bool as one varint
        // byte.
        output.WriteBool(HitOutlookWhenBewatched);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (HitOutlookWhenBewatched != false) {
        // One tag byte plus one value byte, matching the two bytes WriteTo emits for true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(PearsonalSetting other) {
      if (other == null) {
        return;
      }
      // Since false is skipped, a merge can never turn true back to false; that needs a direct
      // assignment to the property.
      if (other.HitOutlookWhenBewatched != false) {
        HitOutlookWhenBewatched = other.HitOutlookWhenBewatched;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A later tag-8 record overwrites an earlier one, so the last value in the input wins.
            HitOutlookWhenBewatched = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message of seven int32 values at fields 1 through 7, each left off the wire when it is 0.
  /// </summary>
  public sealed class WardrobeShare : pb::IMessage<WardrobeShare> {
    private static readonly pb::MessageParser<WardrobeShare> _parser = new pb::MessageParser<WardrobeShare>(() => new WardrobeShare());

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<WardrobeShare> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[681]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public WardrobeShare() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public WardrobeShare(WardrobeShare other) : this() {
      // All seven fields are plain ints, so the copy is a complete field-by-field value copy.
      collection_ = other.collection_;
      head_ = other.head_;
      face_ = other.face_;
      mouth_ = other.mouth_;
      back_ = other.back_;
      tail_ = other.tail_;
      fashion_ = other.fashion_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public WardrobeShare Clone() {
      return new WardrobeShare(this);
    }

    /// <summary>Field number for the "Collection" field.</summary>
    public const int CollectionFieldNumber = 1;
    private int collection_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Collection {
      get { return collection_; }
      set {
        collection_ = value;
      }
    }

    /// <summary>Field number for the "Head" field.</summary>
    public const int HeadFieldNumber = 2;
    private int head_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Head {
      get { return head_; }
      set {
        head_ = value;
      }
    }

    /// <summary>Field number for the "Face" field.</summary>
    public const int FaceFieldNumber = 3;
    private int face_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "Mouth" field.</summary>
    public const int MouthFieldNumber = 4;
    private int mouth_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Mouth {
      get { return mouth_; }
      set {
        mouth_ = value;
      }
    }

    /// <summary>Field number for the "Back" field.</summary>
    public const int BackFieldNumber = 5;
    private int back_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Back {
      get { return back_; }
      set {
        back_ = value;
      }
    }

    /// <summary>Field number for the "Tail" field.</summary>
    public const int TailFieldNumber = 6;
    private int tail_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Tail {
      get { return tail_; }
      set {
        tail_ = value;
      }
    }

    /// <summary>Field number for the "Fashion" field.</summary>
    public const int FashionFieldNumber = 7;
    private int fashion_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Fashion {
      get { return fashion_; }
      set {
        fashion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as WardrobeShare);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(WardrobeShare other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Collection != other.Collection) return false;
      if (Head != other.Head) return false;
      if (Face != other.Face) return false;
      if (Mouth != other.Mouth) return false;
      if (Back != other.Back) return false;
      if (Tail != other.Tail) return false;
      if (Fashion != other.Fashion) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped so that an all-zero instance hashes to 1, the same as any message
      // that Equals it.
      if (Collection != 0) hash ^= Collection.GetHashCode();
      if (Head != 0) hash ^= Head.GetHashCode();
      if (Face != 0) hash ^= Face.GetHashCode();
      if (Mouth != 0) hash ^= Mouth.GetHashCode();
      if (Back != 0) hash ^= Back.GetHashCode();
      if (Tail != 0) hash ^= Tail.GetHashCode();
      if (Fashion != 0) hash ^= Fashion.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Collection != 0) {
        // Tags 8, 16, 24 up to 56 are field numbers 1 to 7 shifted left three bits with wire type
        // 0; each fits in one byte because the field numbers are below 16, and fields go out in
        // field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(Collection);
      }
      if (Head != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Head);
      }
      if (Face != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Face);
      }
      if (Mouth != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Mouth);
      }
      if (Back != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Back);
      }
      if (Tail != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Tail);
      }
      if (Fashion != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Fashion);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Collection != 0) {
        // For example, Collection = 300 needs a two-byte varint, so this adds 1 + 2 = 3, while any
        // negative value costs 10 bytes plus the tag byte; each check mirrors the matching one in
        // WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Collection);
      }
      if (Head != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Head);
      }
      if (Face != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Face);
      }
      if (Mouth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mouth);
      }
      if (Back != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Back);
      }
      if (Tail != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tail);
      }
      if (Fashion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fashion);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(WardrobeShare other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own: non-zero values from other overwrite, zeros leave the
      // current value, so a merge can never clear a field back to 0.
      if (other.Collection != 0) {
        Collection = other.Collection;
      }
      if (other.Head != 0) {
        Head = other.Head;
      }
      if (other.Face != 0) {
        Face = other.Face;
      }
      if (other.Mouth != 0) {
        Mouth = other.Mouth;
      }
      if (other.Back != 0) {
        Back = other.Back;
      }
      if (other.Tail != 0) {
        Tail = other.Tail;
      }
      if (other.Fashion != 0) {
        Fashion = other.Fashion;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags for fields this type does not declare are skipped, so their data is lost if the
            // message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If a tag repeats in the input, the later value overwrites the earlier one; the same
            // holds for every case below.
            Collection = input.ReadInt32();
            break;
          }
          case 16: {
            Head = input.ReadInt32();
            break;
          }
          case 24: {
            Face = input.ReadInt32();
            break;
          }
          case 32: {
            Mouth = input.ReadInt32();
            break;
          }
          case 40: {
            Back = input.ReadInt32();
            break;
          }
          case 48: {
            Tail = input.ReadInt32();
            break;
          }
          case 56: {
            Fashion = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
