/*
 * Groups a list of SpriteInfo messages, a list of 64-bit ids, a list of flags and one optional
 * SpriteInfo, and serialises them in protobuf format. The three lists are always present, and both
 * MergeFrom methods grow them by appending. NewAwake may be null; when merged, it is combined
 * field by field into an existing instance rather than replaced. The reader accepts the two
 * numeric lists both packed and unpacked, while WriteTo uses the codecs' tags 18 and 26.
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
/// ！！！！DBSpriteRecord
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class SpriteRecord : pb::IMessage<SpriteRecord> {
  private static readonly pb::MessageParser<SpriteRecord> _parser = new pb::MessageParser<SpriteRecord>(() => new SpriteRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SpriteRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 157 into the shared message list picks this type's descriptor and must follow that
    // list's order.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[157]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpriteRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpriteRecord(SpriteRecord other) : this() {
    // The lists are cloned so the copy gets its own list objects. NewAwake is cloned only when
    // set, and a null stays null.
    spriteData_ = other.spriteData_.Clone();
    inFight_ = other.inFight_.Clone();
    books_ = other.books_.Clone();
    newAwake_ = other.newAwake_ != null ? other.newAwake_.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpriteRecord Clone() {
    return new SpriteRecord(this);
  }

  /// <summary>Field number for the "spriteData" field.</summary>
  public const int SpriteDataFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2: each SpriteInfo is a length-delimited nested message.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SpriteInfo> _repeated_spriteData_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SpriteInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SpriteInfo> spriteData_ = new pbc::RepeatedField<global::TALNEVEX.SpriteInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.SpriteInfo> SpriteData {
    get { return spriteData_; }
  }

  /// <summary>Field number for the "inFight" field.</summary>
  public const int InFightFieldNumber = 2;
  /// <summary>
  /// Tag 18 is (2 &lt;&lt; 3) | 2, the length-delimited form, so ids are written packed: one tag, a
  /// byte count, then the varints back to back.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_inFight_codec
      = pb::FieldCodec.ForUInt64(18);
  private readonly pbc::RepeatedField<ulong> inFight_ = new pbc::RepeatedField<ulong>();
  /// <summary>
  /// 参战列表
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> InFight {
    get { return inFight_; }
  }

  /// <summary>Field number for the "books" field.</summary>
  public const int BooksFieldNumber = 3;
  /// <summary>
  /// Tag 26 is (3 &lt;&lt; 3) | 2, so the flags are packed too, one byte per bool after the length
  /// prefix.
  /// </summary>
  private static readonly pb::FieldCodec<bool> _repeated_books_codec
      = pb::FieldCodec.ForBool(26);
  private readonly pbc::RepeatedField<bool> books_ = new pbc::RepeatedField<bool>();
  /// <summary>
  /// 图鉴开启
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<bool> Books {
    get { return books_; }
  }

  /// <summary>Field number for the "newAwake" field.</summary>
  public const int NewAwakeFieldNumber = 4;
  private global::TALNEVEX.SpriteInfo newAwake_;
  /// <summary>
  /// 新觉醒侍灵
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.SpriteInfo NewAwake {
    get { return newAwake_; }
    set {
      newAwake_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SpriteRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SpriteRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!spriteData_.Equals(other.spriteData_)) return false;
    if(!inFight_.Equals(other.inFight_)) return false;
    if(!books_.Equals(other.books_)) return false;
    // object.Equals treats two nulls as equal and a null against a set value as unequal before
    // calling SpriteInfo.Equals.
    if (!object.Equals(NewAwake, other.NewAwake)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= spriteData_.GetHashCode();
    hash ^= inFight_.GetHashCode();
    hash ^= books_.GetHashCode();
    // NewAwake is checked for null because it is optional; when unset it leaves the hash
    // unchanged.
    if (newAwake_ != null) hash ^= NewAwake.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    spriteData_.WriteTo(output, _repeated_spriteData_codec);
    inFight_.WriteTo(output, _repeated_inFight_codec);
    books_.WriteTo(output, _repeated_books_codec);
    // Presence, not content, decides: a non-null but empty SpriteInfo is still written as tag 34
    // followed by a zero length.
    if (newAwake_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(NewAwake);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += spriteData_.CalculateSize(_repeated_spriteData_codec);
    size += inFight_.CalculateSize(_repeated_inFight_codec);
    size += books_.CalculateSize(_repeated_books_codec);
    if (newAwake_ != null) {
      // ComputeMessageSize counts the nested length prefix as well as the message bytes; the 1 is
      // tag 34.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewAwake);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SpriteRecord other) {
    if (other == null) {
      return;
    }
    spriteData_.Add(other.spriteData_);
    inFight_.Add(other.inFight_);
    books_.Add(other.books_);
    if (other.newAwake_ != null) {
      // A target is created only when needed, so merging into an existing NewAwake combines the
      // two field by field instead of replacing it.
      if (newAwake_ == null) {
        newAwake_ = new global::TALNEVEX.SpriteInfo();
      }
      NewAwake.MergeFrom(other.NewAwake);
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
        case 10: {
          spriteData_.AddEntriesFrom(input, _repeated_spriteData_codec);
          break;
        }
        // 18 is the packed form that WriteTo writes; 16 is field 2 as a single varint. Accepting
        // both lets packed and unpacked senders be read.
        case 18:
        case 16: {
          inFight_.AddEntriesFrom(input, _repeated_inFight_codec);
          break;
        }
        // The same applies to field 3: 26 is packed and 24 is unpacked.
        case 26:
        case 24: {
          books_.AddEntriesFrom(input, _repeated_books_codec);
          break;
        }
        case 34: {
          // A second tag 34 merges into the SpriteInfo already read instead of replacing it.
          if (newAwake_ == null) {
            newAwake_ = new global::TALNEVEX.SpriteInfo();
          }
          input.ReadMessage(newAwake_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
