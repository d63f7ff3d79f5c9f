/*
 * Defines five protobuf message classes for the Google.Protobuf runtime: OutLookSprite,
 * SChatRecord, StageAssistOne and PkBaseHist hold only scalar fields, and PvpOneRec adds two
 * repeated lists of PvpRoleBrief. Bytes come in through MergeFrom(CodedInputStream), usually
 * reached through the static Parser, which reads tags until it gets 0 and assigns each known
 * field. Bytes go out through CalculateSize and WriteTo, which both skip any scalar equal to zero,
 * so the two must count and write exactly the same fields. MergeFrom(other) copies only nonzero
 * scalars and appends list entries. Each Descriptor property looks up its message by index in the
 * shared PbcUnclassifiedReflection descriptor.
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
  /// Message with a single uint field; when Leaderid is 0 nothing is written, so a default instance
  /// serializes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OutLookSprite : pb::IMessage<OutLookSprite> {
    /// <summary>
    /// Static parser whose factory creates a fresh OutLookSprite for each parse, so parsed results
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<OutLookSprite> _parser = new pb::MessageParser<OutLookSprite>(() => new OutLookSprite());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OutLookSprite> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 239 selects this type from the shared descriptor's message list, so that list and
      // these indices have to stay in the same order or reflection returns the wrong type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[239]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OutLookSprite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OutLookSprite(OutLookSprite other) : this() {
      leaderid_ = other.leaderid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OutLookSprite Clone() {
      return new OutLookSprite(this);
    }

    /// <summary>
    /// Field number 1 with varint wire type gives wire tag (1 &lt;&lt; 3) | 0 = 8, the value that
    /// WriteTo and MergeFrom use.
    /// </summary>
    public const int LeaderidFieldNumber = 1;
    private uint leaderid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Leaderid {
      get { return leaderid_; }
      set {
        leaderid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The "as" cast yields null for a different type or a null argument, and the typed Equals
      // then returns false.
      return Equals(other as OutLookSprite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OutLookSprite other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true before any field is read.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Leaderid != other.Leaderid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Hash starts at 1 and XORs in each nonzero field, so a default instance hashes to 1 and
      // equal messages always hash alike.
      int hash = 1;
      if (Leaderid != 0) hash ^= Leaderid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Formats the message as JSON through the library's diagnostic formatter, for logs and
      // debugging rather than for data exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is not written. Leaderid 300 writes tag byte 8 and then the varint
      // 0xAC 0x02, three bytes in all.
      if (Leaderid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Leaderid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Leaderid != 0) {
        // One byte for the tag plus the varint length; for 300 that is 1 + 2 = 3, matching the
        // three bytes WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Leaderid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OutLookSprite other) {
      // Merging from null leaves this instance unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // A zero in other is indistinguishable from "not set", so merging can never reset Leaderid
      // to 0; set the property directly to clear it.
      if (other.Leaderid != 0) {
        Leaderid = other.Leaderid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input, or the current length limit, is used up, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not stored anywhere, so writing this message back out
          // leaves them out.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            Leaderid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two uint fields, numbers 1 and 2, on wire tags 8 and 16; the shape is the same as
  /// OutLookSprite.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SChatRecord : pb::IMessage<SChatRecord> {
    private static readonly pb::MessageParser<SChatRecord> _parser = new pb::MessageParser<SChatRecord>(() => new SChatRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SChatRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 240 in the shared descriptor's message list; it must line up with the list's order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[240]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SChatRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SChatRecord(SChatRecord other) : this() {
      // Both fields are scalars, so the copy shares nothing with the source.
      lastupdatetime_ = other.lastupdatetime_;
      worldchattimes_ = other.worldchattimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SChatRecord Clone() {
      return new SChatRecord(this);
    }

    public const int LastupdatetimeFieldNumber = 1;
    private uint lastupdatetime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Lastupdatetime {
      get { return lastupdatetime_; }
      set {
        lastupdatetime_ = value;
      }
    }

    /// <summary>
    /// Field number 2 gives wire tag (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    public const int WorldchattimesFieldNumber = 2;
    private uint worldchattimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Worldchattimes {
      get { return worldchattimes_; }
      set {
        worldchattimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SChatRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SChatRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Lastupdatetime != other.Lastupdatetime) return false;
      if (Worldchattimes != other.Worldchattimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // uint hashes are their own values, so equal nonzero fields cancel out: Lastupdatetime 5 and
      // Worldchattimes 5 give 1 ^ 5 ^ 5 = 1, the same hash as an empty message. Equals still tells
      // the two apart.
      if (Lastupdatetime != 0) hash ^= Lastupdatetime.GetHashCode();
      if (Worldchattimes != 0) hash ^= Worldchattimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each zero field is left out.
      if (Lastupdatetime != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Lastupdatetime);
      }
      if (Worldchattimes != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Worldchattimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Lastupdatetime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastupdatetime);
      }
      // Must test the same zero conditions as WriteTo, or the computed size will not match the
      // bytes actually written.
      if (Worldchattimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Worldchattimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SChatRecord other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, so a source with only Worldchattimes set leaves
      // Lastupdatetime as it is.
      if (other.Lastupdatetime != 0) {
        Lastupdatetime = other.Lastupdatetime;
      }
      if (other.Worldchattimes != 0) {
        Worldchattimes = other.Worldchattimes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags other than 8 and 16 fall to the default branch and are discarded.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Lastupdatetime = input.ReadUInt32();
            break;
          }
          case 16: {
            Worldchattimes = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message pairing a uint Stageid with a signed int Point on tags 8 and 16.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StageAssistOne : pb::IMessage<StageAssistOne> {
    private static readonly pb::MessageParser<StageAssistOne> _parser = new pb::MessageParser<StageAssistOne>(() => new StageAssistOne());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StageAssistOne> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 241 in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[241]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StageAssistOne() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StageAssistOne(StageAssistOne other) : this() {
      stageid_ = other.stageid_;
      point_ = other.point_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StageAssistOne Clone() {
      return new StageAssistOne(this);
    }

    public const int StageidFieldNumber = 1;
    private uint stageid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Stageid {
      get { return stageid_; }
      set {
        stageid_ = value;
      }
    }

    public const int PointFieldNumber = 2;
    /// <summary>
    /// Point is a signed int32 encoded as a plain varint, so any negative value is sign-extended to
    /// ten bytes on the wire.
    /// </summary>
    private int point_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Point {
      get { return point_; }
      set {
        point_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StageAssistOne);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StageAssistOne other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Stageid != other.Stageid) return false;
      if (Point != other.Point) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Stageid != 0) hash ^= Stageid.GetHashCode();
      if (Point != 0) hash ^= Point.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Stageid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Stageid);
      }
      // A negative Point is not zero, so it is written; Point -1 costs tag byte 16 plus ten varint
      // bytes.
      if (Point != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Point);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Stageid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Stageid);
      }
      if (Point != 0) {
        // ComputeInt32Size returns 10 for any negative value, so Point -1 adds 1 + 10 = 11 bytes,
        // while Point 5 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Point);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StageAssistOne other) {
      if (other == null) {
        return;
      }
      if (other.Stageid != 0) {
        Stageid = other.Stageid;
      }
      // Only a nonzero Point overwrites the current one, so a source value of 0 cannot clear a
      // negative Point here.
      if (other.Point != 0) {
        Point = other.Point;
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
            Stageid = input.ReadUInt32();
            break;
          }
          case 16: {
            // ReadInt32 reads the varint and keeps its low 32 bits, which restores negative values
            // from their ten-byte form.
            Point = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with four scalar counters and IDs, two repeated PvpRoleBrief lists (fields 5 and 6),
  /// and a uint Military (field 7).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PvpOneRec : pb::IMessage<PvpOneRec> {
    private static readonly pb::MessageParser<PvpOneRec> _parser = new pb::MessageParser<PvpOneRec>(() => new PvpOneRec());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PvpOneRec> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 242 in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[242]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PvpOneRec() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PvpOneRec(PvpOneRec other) : this() {
      wincount_ = other.wincount_;
      losecount_ = other.losecount_;
      drawcount_ = other.drawcount_;
      mvpID_ = other.mvpID_;
      // The copy gets new lists from RepeatedField.Clone instead of the source's lists, so adding
      // to or removing from one instance's list leaves the other's unchanged.
      myside_ = other.myside_.Clone();
      opside_ = other.opside_.Clone();
      military_ = other.military_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PvpOneRec Clone() {
      return new PvpOneRec(this);
    }

    public const int WincountFieldNumber = 1;
    private int wincount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Wincount {
      get { return wincount_; }
      set {
        wincount_ = value;
      }
    }

    public const int LosecountFieldNumber = 2;
    private int losecount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Losecount {
      get { return losecount_; }
      set {
        losecount_ = value;
      }
    }

    public const int DrawcountFieldNumber = 3;
    private int drawcount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Drawcount {
      get { return drawcount_; }
      set {
        drawcount_ = value;
      }
    }

    public const int MvpIDFieldNumber = 4;
    /// <summary>
    /// A 64-bit unsigned field; every zero test on it uses 0UL so the comparison stays in ulong.
    /// </summary>
    private ulong mvpID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong MvpID {
      get { return mvpID_; }
      set {
        mvpID_ = value;
      }
    }

    public const int MysideFieldNumber = 5;
    /// <summary>
    /// The codec tag 42 is (5 &lt;&lt; 3) | 2, the length-delimited wire type, so each element is
    /// written as tag, byte length, then its own encoding.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PvpRoleBrief> _repeated_myside_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.PvpRoleBrief.Parser);
    /// <summary>
    /// Readonly and never null, with no setter: callers change the contents through the Myside
    /// property instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> myside_ = new pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> Myside {
      get { return myside_; }
    }

    public const int OpsideFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, length-delimited like field 5 but kept as a separate list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PvpRoleBrief> _repeated_opside_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PvpRoleBrief.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> opside_ = new pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PvpRoleBrief> Opside {
      get { return opside_; }
    }

    public const int MilitaryFieldNumber = 7;
    private uint military_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Military {
      get { return military_; }
      set {
        military_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PvpOneRec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PvpOneRec other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Wincount != other.Wincount) return false;
      if (Losecount != other.Losecount) return false;
      if (Drawcount != other.Drawcount) return false;
      if (MvpID != other.MvpID) return false;
      // RepeatedField equality compares count and elements position by position, so the same
      // entries in a different order make the messages unequal.
      if(!myside_.Equals(other.myside_)) return false;
      if(!opside_.Equals(other.opside_)) return false;
      if (Military != other.Military) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Wincount != 0) hash ^= Wincount.GetHashCode();
      if (Losecount != 0) hash ^= Losecount.GetHashCode();
      if (Drawcount != 0) hash ^= Drawcount.GetHashCode();
      if (MvpID != 0UL) hash ^= MvpID.GetHashCode();
      // List hashes are folded in unconditionally, even for empty lists, because an empty list is
      // the default state and both sides then contribute equally.
      hash ^= myside_.GetHashCode();
      hash ^= opside_.GetHashCode();
      if (Military != 0) hash ^= Military.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Wincount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Wincount);
      }
      if (Losecount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Losecount);
      }
      if (Drawcount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Drawcount);
      }
      if (MvpID != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(MvpID);
      }
      // Each list writes one tagged, length-prefixed entry per element, and an empty list writes
      // nothing. These calls sit between fields 4 and 7 to keep field order.
      myside_.WriteTo(output, _repeated_myside_codec);
      opside_.WriteTo(output, _repeated_opside_codec);
      if (Military != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Military);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Wincount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Wincount);
      }
      if (Losecount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Losecount);
      }
      if (Drawcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Drawcount);
      }
      if (MvpID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MvpID);
      }
      // List sizes come from the same codecs WriteTo uses, so each element counts its tag byte,
      // length varint and body.
      size += myside_.CalculateSize(_repeated_myside_codec);
      size += opside_.CalculateSize(_repeated_opside_codec);
      if (Military != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Military);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PvpOneRec other) {
      if (other == null) {
        return;
      }
      if (other.Wincount != 0) {
        Wincount = other.Wincount;
      }
      if (other.Losecount != 0) {
        Losecount = other.Losecount;
      }
      if (other.Drawcount != 0) {
        Drawcount = other.Drawcount;
      }
      if (other.MvpID != 0UL) {
        MvpID = other.MvpID;
      }
      // Appends other's entries after the existing ones rather than replacing them, so merging the
      // same source twice leaves every entry in the list twice.
      myside_.Add(other.myside_);
      opside_.Add(other.opside_);
      if (other.Military != 0) {
        Military = other.Military;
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
            Wincount = input.ReadInt32();
            break;
          }
          case 16: {
            Losecount = input.ReadInt32();
            break;
          }
          case 24: {
            Drawcount = input.ReadInt32();
            break;
          }
          case 32: {
            MvpID = input.ReadUInt64();
            break;
          }
          case 42: {
            // Each tag-42 occurrence adds one PvpRoleBrief parsed through the codec's Parser;
            // entries accumulate in wire order and are never replaced.
            myside_.AddEntriesFrom(input, _repeated_myside_codec);
            break;
          }
          case 50: {
            opside_.AddEntriesFrom(input, _repeated_opside_codec);
            break;
          }
          case 56: {
            // Field 7 comes last on the wire, but the switch matches by tag, so fields in any
            // order still parse correctly.
            Military = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message of seven uint counters on field numbers 1 to 7, each written only when nonzero.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PkBaseHist : pb::IMessage<PkBaseHist> {
    private static readonly pb::MessageParser<PkBaseHist> _parser = new pb::MessageParser<PkBaseHist>(() => new PkBaseHist());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PkBaseHist> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 243 in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[243]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PkBaseHist() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PkBaseHist(PkBaseHist other) : this() {
      // All seven fields are scalars, so this copy constructor produces an independent instance
      // field by field.
      win_ = other.win_;
      lose_ = other.lose_;
      draw_ = other.draw_;
      lastwin_ = other.lastwin_;
      lastlose_ = other.lastlose_;
      continuewin_ = other.continuewin_;
      continuelose_ = other.continuelose_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PkBaseHist Clone() {
      return new PkBaseHist(this);
    }

    /// <summary>
    /// Field numbers 1 to 7 map to varint tags 8, 16, 24, 32, 40, 48 and 56, that is, the field
    /// number times eight.
    /// </summary>
    public const int WinFieldNumber = 1;
    private uint win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    public const int LoseFieldNumber = 2;
    private uint lose_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Lose {
      get { return lose_; }
      set {
        lose_ = value;
      }
    }

    public const int DrawFieldNumber = 3;
    private uint draw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Draw {
      get { return draw_; }
      set {
        draw_ = value;
      }
    }

    public const int LastwinFieldNumber = 4;
    private uint lastwin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Lastwin {
      get { return lastwin_; }
      set {
        lastwin_ = value;
      }
    }

    public const int LastloseFieldNumber = 5;
    private uint lastlose_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Lastlose {
      get { return lastlose_; }
      set {
        lastlose_ = value;
      }
    }

    public const int ContinuewinFieldNumber = 6;
    private uint continuewin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Continuewin {
      get { return continuewin_; }
      set {
        continuewin_ = value;
      }
    }

    public const int ContinueloseFieldNumber = 7;
    private uint continuelose_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Continuelose {
      get { return continuelose_; }
      set {
        continuelose_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PkBaseHist);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PkBaseHist other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Win != other.Win) return false;
      if (Lose != other.Lose) return false;
      if (Draw != other.Draw) return false;
      if (Lastwin != other.Lastwin) return false;
      if (Lastlose != other.Lastlose) return false;
      if (Continuewin != other.Continuewin) return false;
      if (Continuelose != other.Continuelose) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as the other classes: only nonzero counters change the starting value of
      // 1.
      if (Win != 0) hash ^= Win.GetHashCode();
      if (Lose != 0) hash ^= Lose.GetHashCode();
      if (Draw != 0) hash ^= Draw.GetHashCode();
      if (Lastwin != 0) hash ^= Lastwin.GetHashCode();
      if (Lastlose != 0) hash ^= Lastlose.GetHashCode();
      if (Continuewin != 0) hash ^= Continuewin.GetHashCode();
      if (Continuelose != 0) hash ^= Continuelose.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in number order. With Win 3 and Lose 0, the output is just the two
      // bytes 8, 3.
      if (Win != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Win);
      }
      if (Lose != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Lose);
      }
      if (Draw != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Draw);
      }
      if (Lastwin != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Lastwin);
      }
      if (Lastlose != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Lastlose);
      }
      if (Continuewin != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Continuewin);
      }
      if (Continuelose != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Continuelose);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Win != 0) {
        // Each nonzero counter costs one tag byte plus one to five varint bytes, so the whole
        // message is at most 7 × 6 = 42 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Win);
      }
      if (Lose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lose);
      }
      if (Draw != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Draw);
      }
      if (Lastwin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastwin);
      }
      if (Lastlose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastlose);
      }
      if (Continuewin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Continuewin);
      }
      if (Continuelose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Continuelose);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PkBaseHist other) {
      if (other == null) {
        return;
      }
      // Each counter merges on its own, and zeros in other never overwrite, so a merge can raise
      // or replace counts but cannot clear them.
      if (other.Win != 0) {
        Win = other.Win;
      }
      if (other.Lose != 0) {
        Lose = other.Lose;
      }
      if (other.Draw != 0) {
        Draw = other.Draw;
      }
      if (other.Lastwin != 0) {
        Lastwin = other.Lastwin;
      }
      if (other.Lastlose != 0) {
        Lastlose = other.Lastlose;
      }
      if (other.Continuewin != 0) {
        Continuewin = other.Continuewin;
      }
      if (other.Continuelose != 0) {
        Continuelose = other.Continuelose;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; repeated tags overwrite, so the last value for each counter
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Win = input.ReadUInt32();
            break;
          }
          case 16: {
            Lose = input.ReadUInt32();
            break;
          }
          case 24: {
            Draw = input.ReadUInt32();
            break;
          }
          case 32: {
            Lastwin = input.ReadUInt32();
            break;
          }
          case 40: {
            Lastlose = input.ReadUInt32();
            break;
          }
          case 48: {
            Continuewin = input.ReadUInt32();
            break;
          }
          // Tag 56 is the last known field here; any higher field number falls to the default
          // branch and is discarded.
          case 56: {
            Continuelose = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
