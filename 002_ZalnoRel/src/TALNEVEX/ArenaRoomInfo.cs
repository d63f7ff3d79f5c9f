/*
 * Holds one arena room's description as a protocol buffers message and converts it to and from the
 * wire format. Callers set fields through the properties. WriteTo then emits each non-default
 * field as a tag followed by its value, and CalculateSize must add up exactly the same bytes so
 * that a length prefix written by an enclosing message matches. Parsing runs through the static
 * Parser, which builds an empty instance and feeds it to MergeFrom(CodedInputStream), while
 * MergeFrom(ArenaRoomInfo) overlays another instance by the same rules. The Owner and CustomRoom
 * nested messages are handled apart from the scalars: copies clone them, merges merge into them,
 * and equality compares them by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 房间信息
  /// </summary>
  public sealed class ArenaRoomInfo : pb::IMessage<ArenaRoomInfo> {
    /// <summary>
    /// One parser is shared by all callers, and its factory returns a fresh ArenaRoomInfo each
    /// time, so parsed results never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ArenaRoomInfo> _parser = new pb::MessageParser<ArenaRoomInfo>(() => new ArenaRoomInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArenaRoomInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the reflection class's message list, so this
      // index has to stay in step with the order of messages there. A mismatch would give
      // reflection and JSON formatting the wrong schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[442]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaRoomInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaRoomInfo(ArenaRoomInfo other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      playMode_ = other.playMode_;
      roomOpenMinlevel_ = other.roomOpenMinlevel_;
      roomOpenMaxlevel_ = other.roomOpenMaxlevel_;
      roomOpenMincount_ = other.roomOpenMincount_;
      roomOpenMaxcount_ = other.roomOpenMaxcount_;
      memberCanInvite_ = other.memberCanInvite_;
      // Nested messages are cloned rather than shared, so editing the copy's Owner or CustomRoom
      // leaves the original untouched, and a null stays null. The scalars and the immutable name
      // string above are copied by value.
      Owner = other.owner_ != null ? other.Owner.Clone() : null;
      state_ = other.state_;
      CustomRoom = other.customRoom_ != null ? other.CustomRoom.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaRoomInfo Clone() {
      return new ArenaRoomInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, not null, and the setter below keeps it that way, so the Length
    /// checks elsewhere never meet null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Rejects null with an exception. To clear the name, assign "" instead, which also drops
        // the field from the encoded output.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playMode" field.</summary>
    public const int PlayModeFieldNumber = 3;
    /// <summary>
    /// Defaults to UnknownRoomode, which acts as the unset value: it is not written, not hashed and
    /// not copied by MergeFrom.
    /// </summary>
    private ArenaRoomPlayMode playMode_ = ArenaRoomPlayMode.UnknownRoomode;
    /// <summary>
    /// 游戏模式
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaRoomPlayMode PlayMode {
      get { return playMode_; }
      set {
        playMode_ = value;
      }
    }

    /// <summary>Field number for the "roomOpenMinlevel" field.</summary>
    public const int RoomOpenMinlevelFieldNumber = 4;
    private uint roomOpenMinlevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomOpenMinlevel {
      get { return roomOpenMinlevel_; }
      set {
        roomOpenMinlevel_ = value;
      }
    }

    /// <summary>Field number for the "roomOpenMaxlevel" field.</summary>
    public const int RoomOpenMaxlevelFieldNumber = 5;
    private uint roomOpenMaxlevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomOpenMaxlevel {
      get { return roomOpenMaxlevel_; }
      set {
        roomOpenMaxlevel_ = value;
      }
    }

    /// <summary>Field number for the "roomOpenMincount" field.</summary>
    public const int RoomOpenMincountFieldNumber = 6;
    private uint roomOpenMincount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomOpenMincount {
      get { return roomOpenMincount_; }
      set {
        roomOpenMincount_ = value;
      }
    }

    /// <summary>Field number for the "roomOpenMaxcount" field.</summary>
    public const int RoomOpenMaxcountFieldNumber = 7;
    private uint roomOpenMaxcount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomOpenMaxcount {
      get { return roomOpenMaxcount_; }
      set {
        roomOpenMaxcount_ = value;
      }
    }

    /// <summary>Field number for the "memberCanInvite" field.</summary>
    public const int MemberCanInviteFieldNumber = 8;
    private bool memberCanInvite_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MemberCanInvite {
      get { return memberCanInvite_; }
      set {
        memberCanInvite_ = value;
      }
    }

    /// <summary>Field number for the "owner" field.</summary>
    public const int OwnerFieldNumber = 9;
    /// <summary>
    /// Null means absent. A non-null Owner is written even if all its own fields are default, so an
    /// empty nested message still costs two bytes: the tag plus a zero length.
    /// </summary>
    private global::TALNEVEX.RoleBriefInfo owner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleBriefInfo Owner {
      get { return owner_; }
      set {
        owner_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 10;
    /// <summary>
    /// ArenaState.None is the unset value and is skipped on write, hash and merge, the same way
    /// zero is for the numbers.
    /// </summary>
    private ArenaState state_ = ArenaState.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "customRoom" field.</summary>
    public const int CustomRoomFieldNumber = 11;
    /// <summary>
    /// Null means absent, with the same write, merge and equality rules as Owner.
    /// </summary>
    private global::TALNEVEX.ArenaCustomRoomInfo customRoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ArenaCustomRoomInfo CustomRoom {
      get { return customRoom_; }
      set {
        customRoom_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArenaRoomInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArenaRoomInfo other) {
      // Null is never equal, and the same reference returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // C# string inequality compares by value (ordinal), not by reference.
      if (Name != other.Name) return false;
      if (PlayMode != other.PlayMode) return false;
      if (RoomOpenMinlevel != other.RoomOpenMinlevel) return false;
      if (RoomOpenMaxlevel != other.RoomOpenMaxlevel) return false;
      if (RoomOpenMincount != other.RoomOpenMincount) return false;
      if (RoomOpenMaxcount != other.RoomOpenMaxcount) return false;
      if (MemberCanInvite != other.MemberCanInvite) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals, so nested messages are compared field by field.
      if (!object.Equals(Owner, other.Owner)) return false;
      if (State != other.State) return false;
      if (!object.Equals(CustomRoom, other.CustomRoom)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are mixed in, so an instance with every field at its default
      // hashes to 1, and two instances that are Equal get the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (PlayMode != ArenaRoomPlayMode.UnknownRoomode) hash ^= PlayMode.GetHashCode();
      if (RoomOpenMinlevel != 0) hash ^= RoomOpenMinlevel.GetHashCode();
      if (RoomOpenMaxlevel != 0) hash ^= RoomOpenMaxlevel.GetHashCode();
      if (RoomOpenMincount != 0) hash ^= RoomOpenMincount.GetHashCode();
      if (RoomOpenMaxcount != 0) hash ^= RoomOpenMaxcount.GetHashCode();
      if (MemberCanInvite != false) hash ^= MemberCanInvite.GetHashCode();
      // Tests the backing field for null, the same test for absence that WriteTo, CalculateSize
      // and MergeFrom use.
      if (owner_ != null) hash ^= Owner.GetHashCode();
      if (State != ArenaState.None) hash ^= State.GetHashCode();
      if (customRoom_ != null) hash ^= CustomRoom.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON form for logs and debugging. It is not the wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A field is written only when it differs from its default, and fields go out in ascending
      // field number. A reader that sees no tag for a field leaves it at its default, so an
      // omitted field and a default field decode the same way.
      if (Id != 0) {
        // The raw tag is the field number shifted left three bits plus the wire type. Field 1 as a
        // varint gives (1 << 3) | 0 = 8. Name below uses (2 << 3) | 2 = 18 because strings are
        // length-delimited.
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (PlayMode != ArenaRoomPlayMode.UnknownRoomode) {
        output.WriteRawTag(24);
        output.WriteEnum((int) PlayMode);
      }
      if (RoomOpenMinlevel != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(RoomOpenMinlevel);
      }
      if (RoomOpenMaxlevel != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(RoomOpenMaxlevel);
      }
      if (RoomOpenMincount != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(RoomOpenMincount);
      }
      if (RoomOpenMaxcount != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(RoomOpenMaxcount);
      }
      if (MemberCanInvite != false) {
        output.WriteRawTag(64);
        output.WriteBool(MemberCanInvite);
      }
      if (owner_ != null) {
        // Field 9 as a length-delimited message gives (9 << 3) | 2 = 74. WriteMessage writes the
        // nested message's size and then its bytes.
        output.WriteRawTag(74);
        output.WriteMessage(Owner);
      }
      if (State != ArenaState.None) {
        output.WriteRawTag(80);
        output.WriteEnum((int) State);
      }
      if (customRoom_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(CustomRoom);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo condition by condition. Each present field costs one tag byte, since
      // every tag here is below 128, plus its encoded value.
      int size = 0;
      if (Id != 0) {
        // Example: Id = 300 takes two varint bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (PlayMode != ArenaRoomPlayMode.UnknownRoomode) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PlayMode);
      }
      if (RoomOpenMinlevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomOpenMinlevel);
      }
      if (RoomOpenMaxlevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomOpenMaxlevel);
      }
      if (RoomOpenMincount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomOpenMincount);
      }
      if (RoomOpenMaxcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomOpenMaxcount);
      }
      if (MemberCanInvite != false) {
        // A true bool always encodes as one byte, so this field costs a fixed two bytes.
        size += 1 + 1;
      }
      if (owner_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, so an Owner whose
        // body is 10 bytes adds 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Owner);
      }
      if (State != ArenaState.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (customRoom_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomRoom);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArenaRoomInfo other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Default values in the source never overwrite this instance, so a merge cannot reset a
      // field to zero, an empty name, false or an unset enum. Only fields that are set in the
      // source take effect.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.PlayMode != ArenaRoomPlayMode.UnknownRoomode) {
        PlayMode = other.PlayMode;
      }
      if (other.RoomOpenMinlevel != 0) {
        RoomOpenMinlevel = other.RoomOpenMinlevel;
      }
      if (other.RoomOpenMaxlevel != 0) {
        RoomOpenMaxlevel = other.RoomOpenMaxlevel;
      }
      if (other.RoomOpenMincount != 0) {
        RoomOpenMincount = other.RoomOpenMincount;
      }
      if (other.RoomOpenMaxcount != 0) {
        RoomOpenMaxcount = other.RoomOpenMaxcount;
      }
      if (other.MemberCanInvite != false) {
        MemberCanInvite = other.MemberCanInvite;
      }
      if (other.owner_ != null) {
        // An absent Owner is first created empty so that the source's Owner can be merged into it.
        // An existing Owner is updated field by field rather than replaced, and the source's
        // object is never shared.
        if (owner_ == null) {
          owner_ = new global::TALNEVEX.RoleBriefInfo();
        }
        Owner.MergeFrom(other.Owner);
      }
      if (other.State != ArenaState.None) {
        State = other.State;
      }
      if (other.customRoom_ != null) {
        if (customRoom_ == null) {
          customRoom_ = new global::TALNEVEX.ArenaCustomRoomInfo();
        }
        CustomRoom.MergeFrom(other.CustomRoom);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, at the end of the input or at the limit of the current
      // nested message. Fields may arrive in any order and more than once, and for scalars the
      // last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags are skipped and dropped, including known field numbers sent with a
            // different wire type, so they will not reappear if this instance is written back out.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            // The integer is cast without a range check, so an enum number this code does not name
            // is kept as that raw number.
            playMode_ = (ArenaRoomPlayMode) input.ReadEnum();
            break;
          }
          case 32: {
            RoomOpenMinlevel = input.ReadUInt32();
            break;
          }
          case 40: {
            RoomOpenMaxlevel = input.ReadUInt32();
            break;
          }
          case 48: {
            RoomOpenMincount = input.ReadUInt32();
            break;
          }
          case 56: {
            RoomOpenMaxcount = input.ReadUInt32();
            break;
          }
          case 64: {
            MemberCanInvite = input.ReadBool();
            break;
          }
          // A repeated Owner field merges into the Owner already read instead of replacing it,
          // which is how the format combines a nested message split across occurrences.
          case 74: {
            if (owner_ == null) {
              owner_ = new global::TALNEVEX.RoleBriefInfo();
            }
            input.ReadMessage(owner_);
            break;
          }
          case 80: {
            state_ = (ArenaState) input.ReadEnum();
            break;
          }
          case 90: {
            if (customRoom_ == null) {
              customRoom_ = new global::TALNEVEX.ArenaCustomRoomInfo();
            }
            input.ReadMessage(customRoom_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
