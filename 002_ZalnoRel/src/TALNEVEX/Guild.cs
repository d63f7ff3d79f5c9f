/*
 * Defines four Protocol Buffers message classes for guild auction and repository data: a flat
 * public auction record; a per-role repository view holding a list of cells plus an optional
 * auction view and an optional record view; a single cell; and an auction view holding a list of
 * items. All four follow one pattern: a static parser builds empty instances, the descriptor is
 * fetched by index from PbcGuildReflection, and Clone runs the copy constructor. WriteTo and
 * CalculateSize test the same fields so that length prefixes match. Decoding runs through
 * MergeFrom(CodedInputStream), which loops over tags until ReadTag returns 0.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GuildAuctionRecordPublic : pb::IMessage<GuildAuctionRecordPublic> {
  /// <summary>
  /// Parser calls this factory to create an empty instance and then fills it through
  /// MergeFrom(CodedInputStream); one parser instance is shared by all callers.
  /// </summary>
  private static readonly pb::MessageParser<GuildAuctionRecordPublic> _parser = new pb::MessageParser<GuildAuctionRecordPublic>(() => new GuildAuctionRecordPublic());
  public static pb::MessageParser<GuildAuctionRecordPublic> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 147 selects this message from the descriptor's list of message types and must match
    // its position there, or reflection and JSON output would describe a different type.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[147]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionRecordPublic() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionRecordPublic(GuildAuctionRecordPublic other) : this() {
    // Every field is a value type or an immutable string, so plain assignment gives a fully
    // independent copy.
    itemid_ = other.itemid_;
    itemuuid_ = other.itemuuid_;
    roleid_ = other.roleid_;
    time_ = other.time_;
    cost_ = other.cost_;
    rolename_ = other.rolename_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionRecordPublic Clone() {
    return new GuildAuctionRecordPublic(this);
  }

  /// <summary>
  /// Each field number from 1 to 6 fits a one-byte tag computed as (number &lt;&lt; 3) | wire type:
  /// field 1 as a varint gives 8, and field 6 as a length-delimited string gives (6 &lt;&lt; 3) | 2
  /// = 50.
  /// </summary>
  public const int ItemidFieldNumber = 1;
  private uint itemid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Itemid {
    get { return itemid_; }
    set {
      itemid_ = value;
    }
  }

  public const int ItemuuidFieldNumber = 2;
  private ulong itemuuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemuuid {
    get { return itemuuid_; }
    set {
      itemuuid_ = value;
    }
  }

  public const int RoleidFieldNumber = 3;
  private ulong roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  public const int TimeFieldNumber = 4;
  private ulong time_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  public const int CostFieldNumber = 5;
  private uint cost_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Cost {
    get { return cost_; }
    set {
      cost_ = value;
    }
  }

  public const int RolenameFieldNumber = 6;
  /// <summary>
  /// Starts as the empty string rather than null, so the Rolename.Length checks in GetHashCode,
  /// WriteTo and CalculateSize need no null test.
  /// </summary>
  private string rolename_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Rolename {
    get { return rolename_; }
    set {
      // Null is rejected with ArgumentNullException, which keeps the non-null rule the Length
      // checks depend on; assign "" to clear the name.
      rolename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast turns any other type into null, and the typed overload returns false for null.
    return Equals(other as GuildAuctionRecordPublic);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildAuctionRecordPublic other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared by value and strings by content, so two objects decoded from the same
    // bytes are equal.
    if (Itemid != other.Itemid) return false;
    if (Itemuuid != other.Itemuuid) return false;
    if (Roleid != other.Roleid) return false;
    if (Time != other.Time) return false;
    if (Cost != other.Cost) return false;
    if (Rolename != other.Rolename) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each field that differs from its default; default fields add
    // nothing, so messages that are equal under Equals always hash alike.
    int hash = 1;
    if (Itemid != 0) hash ^= Itemid.GetHashCode();
    if (Itemuuid != 0UL) hash ^= Itemuuid.GetHashCode();
    if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
    if (Time != 0UL) hash ^= Time.GetHashCode();
    if (Cost != 0) hash ^= Cost.GetHashCode();
    if (Rolename.Length != 0) hash ^= Rolename.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON through its descriptor; the DebuggerDisplay attribute on the
    // class shows this text.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields holding their default (0 or "") are not written, so a reader sees them as defaults.
    // Example: Itemid = 0 writes nothing, while Itemid = 7 writes byte 8 and then byte 7.
    if (Itemid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Itemid);
    }
    if (Itemuuid != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Itemuuid);
    }
    if (Roleid != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(Roleid);
    }
    if (Time != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(Time);
    }
    if (Cost != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(Cost);
    }
    if (Rolename.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Rolename);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must test exactly the fields WriteTo writes: each present field costs one tag byte plus its
    // payload. Example: Itemid = 300 is a 2-byte varint, giving 3; Rolename "abc" gives 1 + 1
    // length byte + 3 = 5.
    int size = 0;
    if (Itemid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Itemid);
    }
    if (Itemuuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemuuid);
    }
    if (Roleid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
    }
    if (Time != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Time);
    }
    if (Cost != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Cost);
    }
    if (Rolename.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Rolename);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildAuctionRecordPublic other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite, so a source field holding 0 or "" cannot clear a
    // value already set here.
    if (other.Itemid != 0) {
      Itemid = other.Itemid;
    }
    if (other.Itemuuid != 0UL) {
      Itemuuid = other.Itemuuid;
    }
    if (other.Roleid != 0UL) {
      Roleid = other.Roleid;
    }
    if (other.Time != 0UL) {
      Time = other.Time;
    }
    if (other.Cost != 0) {
      Cost = other.Cost;
    }
    if (other.Rolename.Length != 0) {
      Rolename = other.Rolename;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop; fields may arrive in any order, and a repeated scalar tag overwrites the earlier
    // value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unknown tags, and known field numbers arriving with another wire type, are skipped and
          // their data is not kept.
          input.SkipLastField();
          break;
        case 8: {
          Itemid = input.ReadUInt32();
          break;
        }
        case 16: {
          Itemuuid = input.ReadUInt64();
          break;
        }
        case 24: {
          Roleid = input.ReadUInt64();
          break;
        }
        case 32: {
          Time = input.ReadUInt64();
          break;
        }
        case 40: {
          Cost = input.ReadUInt32();
          break;
        }
        case 50: {
          // ReadString decodes a length-prefixed UTF-8 string and returns "" for zero length, so
          // the setter's null check passes.
          Rolename = input.ReadString();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GuildRepoRoleView : pb::IMessage<GuildRepoRoleView> {
  private static readonly pb::MessageParser<GuildRepoRoleView> _parser = new pb::MessageParser<GuildRepoRoleView>(() => new GuildRepoRoleView());
  public static pb::MessageParser<GuildRepoRoleView> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 148 follows the record message's 147 and must match this message's position in the
    // descriptor.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[148]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoRoleView() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoRoleView(GuildRepoRoleView other) : this() {
    maxcellcount_ = other.maxcellcount_;
    // The cell list and any present submessages are cloned, so editing the copy leaves the source
    // unchanged; a null submessage stays null.
    cells_ = other.cells_.Clone();
    Auctions = other.auctions_ != null ? other.Auctions.Clone() : null;
    nextauctiontime_ = other.nextauctiontime_;
    Publicrecords = other.publicrecords_ != null ? other.Publicrecords.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoRoleView Clone() {
    return new GuildRepoRoleView(this);
  }

  public const int MaxcellcountFieldNumber = 1;
  private uint maxcellcount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Maxcellcount {
    get { return maxcellcount_; }
    set {
      maxcellcount_ = value;
    }
  }

  public const int CellsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2; the codec writes each cell as its own tag-plus-length
  /// record and reads it back with GuildRepoCellRoleView.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildRepoCellRoleView> _repeated_cells_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.GuildRepoCellRoleView.Parser);
  /// <summary>
  /// Readonly and never null: callers change the contents through Cells instead of replacing the
  /// list, and an empty list encodes to nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildRepoCellRoleView> cells_ = new pbc::RepeatedField<global::TALNEVEX.GuildRepoCellRoleView>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildRepoCellRoleView> Cells {
    get { return cells_; }
  }

  public const int AuctionsFieldNumber = 3;
  /// <summary>
  /// Null means the field is absent; WriteTo writes it only when it is set.
  /// </summary>
  private global::TALNEVEX.GuildAuctionRoleView auctions_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.GuildAuctionRoleView Auctions {
    get { return auctions_; }
    set {
      auctions_ = value;
    }
  }

  public const int NextauctiontimeFieldNumber = 4;
  private ulong nextauctiontime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Nextauctiontime {
    get { return nextauctiontime_; }
    set {
      nextauctiontime_ = value;
    }
  }

  public const int PublicrecordsFieldNumber = 5;
  private global::TALNEVEX.GuildAuctionRecordRoleView publicrecords_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.GuildAuctionRecordRoleView Publicrecords {
    get { return publicrecords_; }
    set {
      publicrecords_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepoRoleView);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoRoleView other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Maxcellcount != other.Maxcellcount) return false;
    // RepeatedField equality compares counts and then elements in order, so the same cells in a
    // different order are unequal.
    if(!cells_.Equals(other.cells_)) return false;
    // object.Equals treats two nulls as equal and otherwise calls the submessage's own Equals.
    if (!object.Equals(Auctions, other.Auctions)) return false;
    if (Nextauctiontime != other.Nextauctiontime) return false;
    if (!object.Equals(Publicrecords, other.Publicrecords)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Maxcellcount != 0) hash ^= Maxcellcount.GetHashCode();
    // The list hash is mixed in even when the list is empty, since every empty list hashes to the
    // same value.
    hash ^= cells_.GetHashCode();
    if (auctions_ != null) hash ^= Auctions.GetHashCode();
    if (Nextauctiontime != 0UL) hash ^= Nextauctiontime.GetHashCode();
    if (publicrecords_ != null) hash ^= Publicrecords.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Maxcellcount != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Maxcellcount);
    }
    // Writes one tag-18 record per cell in list order; an empty list writes nothing.
    cells_.WriteTo(output, _repeated_cells_codec);
    if (auctions_ != null) {
      // Tag 26 is field 3 with wire type 2; WriteMessage writes the child's size before its bytes,
      // so the child's CalculateSize must match what its WriteTo emits.
      output.WriteRawTag(26);
      output.WriteMessage(Auctions);
    }
    if (Nextauctiontime != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(Nextauctiontime);
    }
    if (publicrecords_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Publicrecords);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Maxcellcount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Maxcellcount);
    }
    // Counts one tag byte, a length prefix and the body for each cell. Example: two 3-byte cells
    // give 2 × (1 + 1 + 3) = 10.
    size += cells_.CalculateSize(_repeated_cells_codec);
    if (auctions_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Auctions);
    }
    if (Nextauctiontime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Nextauctiontime);
    }
    if (publicrecords_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Publicrecords);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoRoleView other) {
    if (other == null) {
      return;
    }
    if (other.Maxcellcount != 0) {
      Maxcellcount = other.Maxcellcount;
    }
    // Appends the source's cells after the existing ones instead of replacing them, so merging one
    // source twice duplicates its cells.
    cells_.Add(other.cells_);
    if (other.auctions_ != null) {
      // A missing target submessage is first created empty, and the source's fields are merged
      // into it, so the source instance is not stored here.
      if (auctions_ == null) {
        auctions_ = new global::TALNEVEX.GuildAuctionRoleView();
      }
      Auctions.MergeFrom(other.Auctions);
    }
    if (other.Nextauctiontime != 0UL) {
      Nextauctiontime = other.Nextauctiontime;
    }
    if (other.publicrecords_ != null) {
      if (publicrecords_ == null) {
        publicrecords_ = new global::TALNEVEX.GuildAuctionRecordRoleView();
      }
      Publicrecords.MergeFrom(other.Publicrecords);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Maxcellcount = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each tag-18 occurrence adds one cell, so cells spread through the input accumulate in
          // arrival order.
          cells_.AddEntriesFrom(input, _repeated_cells_codec);
          break;
        }
        case 26: {
          // A repeated tag 26 merges into the existing submessage instead of replacing it; later
          // fields win only where they are non-default.
          if (auctions_ == null) {
            auctions_ = new global::TALNEVEX.GuildAuctionRoleView();
          }
          input.ReadMessage(auctions_);
          break;
        }
        case 32: {
          Nextauctiontime = input.ReadUInt64();
          break;
        }
        case 42: {
          // Same create-then-merge rule as Auctions, for tag 42, which is field 5 with wire type
          // 2.
          if (publicrecords_ == null) {
            publicrecords_ = new global::TALNEVEX.GuildAuctionRecordRoleView();
          }
          input.ReadMessage(publicrecords_);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GuildRepoCellRoleView : pb::IMessage<GuildRepoCellRoleView> {
  private static readonly pb::MessageParser<GuildRepoCellRoleView> _parser = new pb::MessageParser<GuildRepoCellRoleView>(() => new GuildRepoCellRoleView());
  public static pb::MessageParser<GuildRepoCellRoleView> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 149 must match this message's position in the descriptor.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[149]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoCellRoleView() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoCellRoleView(GuildRepoCellRoleView other) : this() {
    itemid_ = other.itemid_;
    itemuuid_ = other.itemuuid_;
    // All three fields are values, so this copy shares nothing with the source.
    isattention_ = other.isattention_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRepoCellRoleView Clone() {
    return new GuildRepoCellRoleView(this);
  }

  public const int ItemidFieldNumber = 1;
  private uint itemid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Itemid {
    get { return itemid_; }
    set {
      itemid_ = value;
    }
  }

  public const int ItemuuidFieldNumber = 2;
  private ulong itemuuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemuuid {
    get { return itemuuid_; }
    set {
      itemuuid_ = value;
    }
  }

  /// <summary>
  /// Field 3 as a varint gives tag 24; a bool is encoded as the one-byte varint 0 or 1.
  /// </summary>
  public const int IsattentionFieldNumber = 3;
  private bool isattention_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Isattention {
    get { return isattention_; }
    set {
      isattention_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRepoCellRoleView);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRepoCellRoleView other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Itemid != other.Itemid) return false;
    if (Itemuuid != other.Itemuuid) return false;
    if (Isattention != other.Isattention) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Itemid != 0) hash ^= Itemid.GetHashCode();
    if (Itemuuid != 0UL) hash ^= Itemuuid.GetHashCode();
    // Only true contributes, matching WriteTo, which omits false.
    if (Isattention != false) hash ^= Isattention.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Itemid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Itemid);
    }
    if (Itemuuid != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Itemuuid);
    }
    if (Isattention != false) {
      output.WriteRawTag(24);
      output.WriteBool(Isattention);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Itemid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Itemid);
    }
    if (Itemuuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemuuid);
    }
    if (Isattention != false) {
      // A true bool always costs one tag byte plus one value byte, so no size call is needed.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRepoCellRoleView other) {
    if (other == null) {
      return;
    }
    if (other.Itemid != 0) {
      Itemid = other.Itemid;
    }
    if (other.Itemuuid != 0UL) {
      Itemuuid = other.Itemuuid;
    }
    // Only a true source value is copied, so a merge can never turn Isattention from true back to
    // false.
    if (other.Isattention != false) {
      Isattention = other.Isattention;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Itemid = input.ReadUInt32();
          break;
        }
        case 16: {
          Itemuuid = input.ReadUInt64();
          break;
        }
        case 24: {
          // ReadBool reads a varint and treats any non-zero value as true.
          Isattention = input.ReadBool();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GuildAuctionRoleView : pb::IMessage<GuildAuctionRoleView> {
  private static readonly pb::MessageParser<GuildAuctionRoleView> _parser = new pb::MessageParser<GuildAuctionRoleView>(() => new GuildAuctionRoleView());
  public static pb::MessageParser<GuildAuctionRoleView> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 150 must match this message's position in the descriptor.
    get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[150]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionRoleView() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionRoleView(GuildAuctionRoleView other) : this() {
    // Clones the item list, so the copy's items are separate objects from the source's items.
    items_ = other.items_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildAuctionRoleView Clone() {
    return new GuildAuctionRoleView(this);
  }

  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2, one length-delimited record per GuildAuctionItemRoleView.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.GuildAuctionItemRoleView> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.GuildAuctionItemRoleView.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.GuildAuctionItemRoleView> items_ = new pbc::RepeatedField<global::TALNEVEX.GuildAuctionItemRoleView>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.GuildAuctionItemRoleView> Items {
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildAuctionRoleView);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildAuctionRoleView other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The list is the only field, so the hash depends only on the items and their order.
    hash ^= items_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing, so an empty instance encodes to zero bytes; when set on
    // GuildRepoRoleView it still appears there as tag 26 with length 0.
    items_.WriteTo(output, _repeated_items_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildAuctionRoleView other) {
    if (other == null) {
      return;
    }
    // Appends the source's items after the existing ones; nothing already here is removed.
    items_.Add(other.items_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 record adds one item, and any other tag falls through to the default case
          // and is skipped.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
