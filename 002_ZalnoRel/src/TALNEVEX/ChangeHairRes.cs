/*
 * Carries a result code and a hair id as fields 1 and 2 of a protobuf message, with parsing,
 * writing, size calculation, merging, cloning and value equality. ErrSuccess and 0 are the
 * defaults. They are left off the wire, skipped by the merge and left out of the hash, so a reply
 * holding ErrSuccess with hair id 0 serializes to zero bytes. WriteTo and CalculateSize test the
 * same default conditions, which keeps the predicted size equal to the bytes written.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>
  ///切换头发时回复
  /// </summary>
  public sealed class ChangeHairRes : IMessage<ChangeHairRes>, IEquatable<ChangeHairRes>, IDeepCloneable<ChangeHairRes> {
    private static readonly MessageParser<ChangeHairRes> _parser = new MessageParser<ChangeHairRes>(() => new ChangeHairRes());
    [DebuggerNonUserCode]
    public static MessageParser<ChangeHairRes> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[455]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ChangeHairRes() {
    }

    [DebuggerNonUserCode]
    public ChangeHairRes(ChangeHairRes other) : this() {
      result_ = other.result_;
      hairId_ = other.hairId_;
    }

    [DebuggerNonUserCode]
    public ChangeHairRes Clone() {
      return new ChangeHairRes(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess so that a message with no field 1 reads back as success.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [DebuggerNonUserCode]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "HairID" field.</summary>
    public const int HairIdFieldNumber = 2;
    private int hairId_;
    [DebuggerNonUserCode]
    public int HairId {
      get { return hairId_; }
      set {
        hairId_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ChangeHairRes);
    }

    [DebuggerNonUserCode]
    public bool Equals(ChangeHairRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (HairId != other.HairId) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default values are left out, so equal instances get equal hashes however
      // they were built.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (HairId != 0) hash ^= HairId.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as its int value under tag 8, which is field 1 as a varint.
        output.WriteEnum((int) Result);
      }
      if (HairId != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as a varint; a negative id takes the full ten-byte varint that
        // protobuf uses for negative int32 values.
        output.WriteInt32(HairId);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (HairId != 0) {
        // For example, HairId 150 needs a two-byte varint, so this adds 3.
        size += 1 + CodedOutputStream.ComputeInt32Size(HairId);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ChangeHairRes other) {
      if (other == null) {
        return;
      }
      // A source holding ErrSuccess cannot overwrite a failure code already stored here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.HairId != 0) {
        HairId = other.HairId;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The number is cast to ErrorCode without a range check, so values outside the
            // declared members are kept as they are.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            HairId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
