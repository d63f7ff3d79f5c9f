#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class ItemDataList_3 : pb::IMessage<ItemDataList_3> {
  /// <summary>
  /// One parser per class, shared by all callers; its factory lambda gives every parse a fresh,
  /// empty ItemDataList_3, which MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<ItemDataList_3> _parser = new pb::MessageParser<ItemDataList_3>(() => new ItemDataList_3());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ItemDataList_3> Parser { get { return _parser; } }

  /// <summary>
  /// Resolved by index, not by name: entry 725 must be the ItemDataList_3 type in the reflection
  /// descriptor, or reflection and JSON formatting would describe the wrong message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[725]; }
  }

  /// <summary>
  /// The explicit interface member lets code that only holds an IMessage reach the same static
  /// descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ItemDataList_3() {
  }

  /// <summary>
  /// Copy constructor used by Clone; it calls the wrapped message's Clone instead of copying the
  /// reference, and a null field stays null in the copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ItemDataList_3(ItemDataList_3 other) : this() {
    ItemDataList = other.itemDataList_ != null ? other.ItemDataList.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ItemDataList_3 Clone() {
    return new ItemDataList_3(this);
  }

  /// <summary>Field number for the "ItemDataList" field.</summary>
  public const int ItemDataListFieldNumber = 1;
  /// <summary>
  /// Null stands for "field not set"; every method below tests this field for null before touching
  /// the wrapped message.
  /// </summary>
  private global::TALNEVEX.ItemDataList itemDataList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ItemDataList ItemDataList {
    get { return itemDataList_; }
    // The setter keeps the given reference as is, so the caller and this message share one object
    // and later changes through either are seen by both. Assigning null clears the field.
    set {
      itemDataList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as-cast yields null for any object that is not an ItemDataList_3, so the typed overload
    // returns false for it.
    return Equals(other as ItemDataList_3);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ItemDataList_3 other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a single null as unequal; only when both sides
    // are set does it call the wrapped message's own Equals.
    if (!object.Equals(ItemDataList, other.ItemDataList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 so an instance with no field hashes to 1; a set field XORs in its hash, for
    // example 1 ^ 6 = 7 when the wrapped hash is 6. Equal instances hash alike because Equals
    // compares the same single field.
    int hash = 1;
    if (itemDataList_ != null) hash ^= ItemDataList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON for logs and debugging; this text is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (itemDataList_ != null) {
      // Tag 10 is (field number 1 << 3) | wire type 2, the length-delimited type; WriteMessage
      // then emits the length prefix followed by the wrapped message's bytes.
      output.WriteRawTag(10);
      output.WriteMessage(ItemDataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (itemDataList_ != null) {
      // The leading 1 is the single byte that tag 10 takes; ComputeMessageSize adds the length
      // prefix to the body. A 5-byte body gives 1 + 1 + 5 = 7, while a 200-byte body needs a
      // two-byte length varint and gives 1 + 2 + 200 = 203.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemDataList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ItemDataList_3 other) {
    // Merging from null does nothing and leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // A source without the field leaves ours untouched, so merging never clears data.
    if (other.itemDataList_ != null) {
      if (itemDataList_ == null) {
        // Creates an empty target only when needed, so an existing wrapped message is merged into,
        // not replaced.
        itemDataList_ = new global::TALNEVEX.ItemDataList();
      }
      ItemDataList.MergeFrom(other.ItemDataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each pass handles one field.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields with any other tag are skipped and discarded, because this class keeps no store
          // of unknown fields; serialising again drops them.
          input.SkipLastField();
          break;
        case 10: {
          // If tag 10 shows up more than once, or the instance already held a value, ReadMessage
          // merges into the same object instead of starting a new one.
          if (itemDataList_ == null) {
            itemDataList_ = new global::TALNEVEX.ItemDataList();
          }
          input.ReadMessage(itemDataList_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class ItemDataList_4 : pb::IMessage<ItemDataList_4> {
  /// <summary>
  /// Same shared-parser setup as ItemDataList_3, building empty ItemDataList_4 instances for
  /// parsing.
  /// </summary>
  private static readonly pb::MessageParser<ItemDataList_4> _parser = new pb::MessageParser<ItemDataList_4>(() => new ItemDataList_4());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ItemDataList_4> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Uses entry 726 in MessageTypes; the index is tied to this class's position in the reflection
    // descriptor.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[726]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ItemDataList_4() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ItemDataList_4(ItemDataList_4 other) : this() {
    // The copy gets the result of the wrapped ItemDataList's Clone, so the original and the copy
    // do not share the field object.
    ItemDataList = other.itemDataList_ != null ? other.ItemDataList.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ItemDataList_4 Clone() {
    return new ItemDataList_4(this);
  }

  /// <summary>Field number for the "ItemDataList" field.</summary>
  public const int ItemDataListFieldNumber = 1;
  /// <summary>
  /// Same layout as ItemDataList_3: one ItemDataList in field 1, with null meaning unset.
  /// </summary>
  private global::TALNEVEX.ItemDataList itemDataList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.ItemDataList ItemDataList {
    get { return itemDataList_; }
    set {
      // No null check or copy here; a null value clears the field, and a non-null one is shared
      // with the caller.
      itemDataList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ItemDataList_4);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ItemDataList_4 other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two instances that both lack the field are equal; otherwise equality is delegated to
    // ItemDataList.Equals.
    if (!object.Equals(ItemDataList, other.ItemDataList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // With the field unset the hash is the starting value 1, the same as for any other empty
    // instance of this class.
    if (itemDataList_ != null) hash ^= ItemDataList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (itemDataList_ != null) {
      // Written only when set, so an empty ItemDataList_4 serialises to zero bytes, which agrees
      // with CalculateSize returning 0.
      output.WriteRawTag(10);
      output.WriteMessage(ItemDataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (itemDataList_ != null) {
      // Must stay in step with WriteTo: one tag byte plus the length-prefixed body of the wrapped
      // message.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemDataList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ItemDataList_4 other) {
    if (other == null) {
      return;
    }
    // Only a set source field has any effect; its content is merged field by field into ours
    // through ItemDataList.MergeFrom.
    if (other.itemDataList_ != null) {
      if (itemDataList_ == null) {
        itemDataList_ = new global::TALNEVEX.ItemDataList();
      }
      ItemDataList.MergeFrom(other.ItemDataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads fields until ReadTag returns 0; only tag 10 is recognised.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (itemDataList_ == null) {
            itemDataList_ = new global::TALNEVEX.ItemDataList();
          }
          // ReadMessage reads the length prefix and then fills the existing or newly created
          // ItemDataList with that many bytes.
          input.ReadMessage(itemDataList_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class Commondata_0 : pb::IMessage<Commondata_0> {
  /// <summary>
  /// Parser factory for Commondata_0; each parse starts from an instance whose field is null.
  /// </summary>
  private static readonly pb::MessageParser<Commondata_0> _parser = new pb::MessageParser<Commondata_0>(() => new Commondata_0());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Commondata_0> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 727 in MessageTypes must match Commondata_0 for reflection-based code to see the right
    // fields.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[727]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_0() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_0(Commondata_0 other) : this() {
    // Copies by calling Commondata.Clone when the source field is set; a null source field gives a
    // null field here.
    CommondataList = other.commondataList_ != null ? other.CommondataList.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_0 Clone() {
    return new Commondata_0(this);
  }

  /// <summary>Field number for the "commondataList" field.</summary>
  public const int CommondataListFieldNumber = 1;
  /// <summary>
  /// The one field of this class, a Commondata stored under field number 1; null means it is absent
  /// on the wire.
  /// </summary>
  private global::TALNEVEX.Commondata commondataList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Commondata CommondataList {
    get { return commondataList_; }
    set {
      // Stores the reference directly, so a Commondata shared between several wrappers changes in
      // all of them at once.
      commondataList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Commondata_0);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Commondata_0 other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Delegates to Commondata.Equals when both sides are set; set against unset is unequal.
    if (!object.Equals(CommondataList, other.CommondataList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Adds the wrapped Commondata's hash only when present, starting from 1.
    if (commondataList_ != null) hash ^= CommondataList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (commondataList_ != null) {
      // Tag 10 again encodes field 1 as length-delimited; the Commondata body follows after its
      // length prefix.
      output.WriteRawTag(10);
      output.WriteMessage(CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (commondataList_ != null) {
      // For an unset field the size stays 0, matching WriteTo, which then writes nothing.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommondataList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Commondata_0 other) {
    if (other == null) {
      return;
    }
    // Merging keeps our Commondata and combines the source's values into it; it is not replaced by
    // the source object.
    if (other.commondataList_ != null) {
      if (commondataList_ == null) {
        commondataList_ = new global::TALNEVEX.Commondata();
      }
      CommondataList.MergeFrom(other.CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loop over the input's fields until ReadTag reports the end with 0.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 is skipped by SkipLastField according to its wire type, and the
          // value is lost.
          input.SkipLastField();
          break;
        case 10: {
          if (commondataList_ == null) {
            commondataList_ = new global::TALNEVEX.Commondata();
          }
          // Parses the length-delimited bytes into commondataList_, creating it first if this is
          // the first occurrence.
          input.ReadMessage(commondataList_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class Commondata_1 : pb::IMessage<Commondata_1> {
  /// <summary>
  /// Shared parser for Commondata_1, built on the same empty-instance factory as the other
  /// wrappers.
  /// </summary>
  private static readonly pb::MessageParser<Commondata_1> _parser = new pb::MessageParser<Commondata_1>(() => new Commondata_1());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Commondata_1> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 728 in MessageTypes belongs to Commondata_1; reordering the descriptor's types would
    // break this lookup.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[728]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_1() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_1(Commondata_1 other) : this() {
    // Like the other copy constructors, it leaves the clone without a reference to the source's
    // Commondata object.
    CommondataList = other.commondataList_ != null ? other.CommondataList.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_1 Clone() {
    return new Commondata_1(this);
  }

  /// <summary>Field number for the "commondataList" field.</summary>
  public const int CommondataListFieldNumber = 1;
  /// <summary>
  /// Same single Commondata field as Commondata_0, under field number 1 and tag 10.
  /// </summary>
  private global::TALNEVEX.Commondata commondataList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Commondata CommondataList {
    get { return commondataList_; }
    set {
      commondataList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Commondata_1);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Commondata_1 other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Returns true when both fields are null, otherwise uses Commondata.Equals.
    if (!object.Equals(CommondataList, other.CommondataList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An empty Commondata_1 hashes to 1; a set one hashes to 1 XOR the Commondata hash.
    if (commondataList_ != null) hash ^= CommondataList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (commondataList_ != null) {
      // Nothing is written when the field is null, so a default instance encodes to no bytes.
      output.WriteRawTag(10);
      output.WriteMessage(CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (commondataList_ != null) {
      // One byte for tag 10 plus ComputeMessageSize, which counts both the length varint and the
      // Commondata body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommondataList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Commondata_1 other) {
    if (other == null) {
      return;
    }
    // With a set source field, a missing target is created empty and then merged, so the result
    // equals the source's Commondata.
    if (other.commondataList_ != null) {
      if (commondataList_ == null) {
        commondataList_ = new global::TALNEVEX.Commondata();
      }
      CommondataList.MergeFrom(other.CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Each pass reads one tag; 0 marks the end of input.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (commondataList_ == null) {
            commondataList_ = new global::TALNEVEX.Commondata();
          }
          // Repeated tag-10 entries are combined into one Commondata, not kept as separate values.
          input.ReadMessage(commondataList_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class Commondata_2 : pb::IMessage<Commondata_2> {
  /// <summary>
  /// Parser for Commondata_2; the factory gives each parse a new, empty instance.
  /// </summary>
  private static readonly pb::MessageParser<Commondata_2> _parser = new pb::MessageParser<Commondata_2>(() => new Commondata_2());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Commondata_2> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Bound to entry 729 of the reflection descriptor's MessageTypes list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[729]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_2() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_2(Commondata_2 other) : this() {
    // A null source field stays null; a set one goes through Commondata.Clone.
    CommondataList = other.commondataList_ != null ? other.CommondataList.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_2 Clone() {
    return new Commondata_2(this);
  }

  /// <summary>Field number for the "commondataList" field.</summary>
  public const int CommondataListFieldNumber = 1;
  /// <summary>
  /// Holds the one Commondata field; absent when null.
  /// </summary>
  private global::TALNEVEX.Commondata commondataList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Commondata CommondataList {
    get { return commondataList_; }
    set {
      // Accepts null, which removes the field from the next WriteTo and CalculateSize.
      commondataList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Commondata_2);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Commondata_2 other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Field-level comparison via object.Equals, which handles null on either side.
    if (!object.Equals(CommondataList, other.CommondataList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The XOR runs only when the field is set, so an empty instance keeps the value 1.
    if (commondataList_ != null) hash ^= CommondataList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (commondataList_ != null) {
      // Writes tag 10 before the length-prefixed Commondata, the same layout
      // MergeFrom(CodedInputStream) expects.
      output.WriteRawTag(10);
      output.WriteMessage(CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (commondataList_ != null) {
      // Same formula as the other wrappers; for a 5-byte Commondata the total is 7 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommondataList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Commondata_2 other) {
    if (other == null) {
      return;
    }
    // Fields missing from the source leave this instance unchanged.
    if (other.commondataList_ != null) {
      if (commondataList_ == null) {
        commondataList_ = new global::TALNEVEX.Commondata();
      }
      CommondataList.MergeFrom(other.CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0 at the end of the message.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (commondataList_ == null) {
            commondataList_ = new global::TALNEVEX.Commondata();
          }
          // Reuses an existing commondataList_ so that earlier data and the newly read bytes are
          // combined.
          input.ReadMessage(commondataList_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class Commondata_3 : pb::IMessage<Commondata_3> {
  /// <summary>
  /// Parser for Commondata_3, used like the others to build instances from bytes.
  /// </summary>
  private static readonly pb::MessageParser<Commondata_3> _parser = new pb::MessageParser<Commondata_3>(() => new Commondata_3());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Commondata_3> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Uses entry 730 of MessageTypes.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[730]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_3() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_3(Commondata_3 other) : this() {
    // Clone of the source's Commondata when present, so the copy and the original can be changed
    // independently at the field level.
    CommondataList = other.commondataList_ != null ? other.CommondataList.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commondata_3 Clone() {
    return new Commondata_3(this);
  }

  /// <summary>Field number for the "commondataList" field.</summary>
  public const int CommondataListFieldNumber = 1;
  /// <summary>
  /// One Commondata under field 1, null when unset.
  /// </summary>
  private global::TALNEVEX.Commondata commondataList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Commondata CommondataList {
    get { return commondataList_; }
    set {
      commondataList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Commondata_3);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Commondata_3 other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality depends only on the wrapped Commondata.
    if (!object.Equals(CommondataList, other.CommondataList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Hash is 1 for an empty instance, otherwise 1 XOR the Commondata hash.
    if (commondataList_ != null) hash ^= CommondataList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (commondataList_ != null) {
      // Emitted only for a set field; tag 10 marks field 1 as length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (commondataList_ != null) {
      // Adds one tag byte plus the size of the length-prefixed Commondata.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommondataList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Commondata_3 other) {
    if (other == null) {
      return;
    }
    // A merge source without a Commondata changes nothing here.
    if (other.commondataList_ != null) {
      if (commondataList_ == null) {
        commondataList_ = new global::TALNEVEX.Commondata();
      }
      CommondataList.MergeFrom(other.CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised fields are skipped and discarded.
          input.SkipLastField();
          break;
        case 10: {
          if (commondataList_ == null) {
            commondataList_ = new global::TALNEVEX.Commondata();
          }
          // Creates the Commondata on first sight of tag 10, then reads into it.
          input.ReadMessage(commondataList_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class VitalCommondata : pb::IMessage<VitalCommondata> {
  /// <summary>
  /// Parser for VitalCommondata, the last wrapper here, with the same empty-instance factory.
  /// </summary>
  private static readonly pb::MessageParser<VitalCommondata> _parser = new pb::MessageParser<VitalCommondata>(() => new VitalCommondata());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<VitalCommondata> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 731 of MessageTypes, the position after Commondata_3.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[731]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public VitalCommondata() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public VitalCommondata(VitalCommondata other) : this() {
    // Copies through Commondata.Clone, keeping null as null.
    CommondataList = other.commondataList_ != null ? other.CommondataList.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public VitalCommondata Clone() {
    return new VitalCommondata(this);
  }

  /// <summary>Field number for the "commondataList" field.</summary>
  public const int CommondataListFieldNumber = 1;
  /// <summary>
  /// Same Commondata field as the Commondata_N classes, so the bytes on the wire are laid out the
  /// same way.
  /// </summary>
  private global::TALNEVEX.Commondata commondataList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Commondata CommondataList {
    get { return commondataList_; }
    set {
      commondataList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as VitalCommondata);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(VitalCommondata other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two VitalCommondata are equal when both lack the field or when their Commondata values are
    // equal.
    if (!object.Equals(CommondataList, other.CommondataList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Starts at 1 and XORs in the wrapped hash only when present.
    if (commondataList_ != null) hash ^= CommondataList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (commondataList_ != null) {
      // Writes tag 10 and the length-prefixed Commondata only when the field is set.
      output.WriteRawTag(10);
      output.WriteMessage(CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (commondataList_ != null) {
      // Size is 0 when unset, otherwise one tag byte plus the prefixed body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommondataList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(VitalCommondata other) {
    if (other == null) {
      return;
    }
    // Merges the source Commondata into ours, creating an empty one first if needed.
    if (other.commondataList_ != null) {
      if (commondataList_ == null) {
        commondataList_ = new global::TALNEVEX.Commondata();
      }
      CommondataList.MergeFrom(other.CommondataList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Field loop that stops when ReadTag returns 0.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (commondataList_ == null) {
            commondataList_ = new global::TALNEVEX.Commondata();
          }
          // Further tag-10 entries merge into the same Commondata instance.
          input.ReadMessage(commondataList_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
