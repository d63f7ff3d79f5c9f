namespace TALNEVEX
{
  /// <summary>
  /// Carries five fields that travel as one protobuf message. Every scalar left at zero, and a null
  /// Param, count as absent: they are skipped when writing, sizing, hashing and merging, so a
  /// default-constructed instance serializes to zero bytes.
  /// </summary>
  public sealed class CreateBattleSceneArg : global::Google.Protobuf.IMessage<CreateBattleSceneArg>, global::System.IEquatable<CreateBattleSceneArg>, global::Google.Protobuf.IDeepCloneable<CreateBattleSceneArg>
  {
    /// <summary>
    /// The parser builds each result by calling the parameterless constructor and then merging the
    /// input into it, so parsed instances start from all-default fields.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<CreateBattleSceneArg> _parser = new global::Google.Protobuf.MessageParser<CreateBattleSceneArg>(() => new CreateBattleSceneArg());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<CreateBattleSceneArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
    {
      // Looks up this message's entry by its fixed position in the descriptor's message list. The
      // index must stay in step with the order of messages in that descriptor, or reflection and
      // JSON formatting will describe the wrong type.
      get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[309]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CreateBattleSceneArg()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CreateBattleSceneArg(CreateBattleSceneArg other) : this()
    {
      // Scalars are value copies, so the copy and the source can only share state through Param,
      // which is handled separately below.
      newuid_ = other.newuid_;
      destLine_ = other.destLine_;
      mapID_ = other.mapID_;
      // Param is duplicated through its own Clone rather than shared, so replacing fields on the
      // copy's Param does not touch the source's object; a null Param stays null.
      Param = other.param_ != null ? other.Param.Clone() : null;
      createtype_ = other.createtype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CreateBattleSceneArg Clone()
    {
      return new CreateBattleSceneArg(this);
    }

    public const int NewuidFieldNumber = 1;
    private ulong newuid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Newuid
    {
      get { return newuid_; }
      set { newuid_ = value; }
    }

    public const int DestLineFieldNumber = 2;
    private uint destLine_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint DestLine
    {
      get { return destLine_; }
      set { destLine_ = value; }
    }

    public const int MapIDFieldNumber = 3;
    private uint mapID_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint MapID
    {
      get { return mapID_; }
      set { mapID_ = value; }
    }

    public const int ParamFieldNumber = 4;
    private global::TALNEVEX.CreateBattleParam param_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.CreateBattleParam Param
    {
      get { return param_; }
      set { param_ = value; }
    }

    public const int CreatetypeFieldNumber = 5;
    private uint createtype_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Createtype
    {
      get { return createtype_; }
      set { createtype_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other)
    {
      return Equals(other as CreateBattleSceneArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CreateBattleSceneArg other)
    {
      // A null argument is never equal. This includes the null the object overload produces when
      // the other value has a different type.
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Newuid != other.Newuid) return false;
      if (DestLine != other.DestLine) return false;
      if (MapID != other.MapID) return false;
      // object.Equals is true when both are null and false when only one is; otherwise it calls
      // Param's own Equals, so the nested contents decide the result.
      if (!object.Equals(Param, other.Param)) return false;
      if (Createtype != other.Createtype) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode()
    {
      // Starts at 1 and XORs in the hash of each non-default field, so instances that compare
      // equal produce the same value. For example, with only Newuid set to 5 the result is 1 ^ 5 =
      // 4.
      int hash = 1;
      if (Newuid != 0UL) hash ^= Newuid.GetHashCode();
      if (DestLine != 0) hash ^= DestLine.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      // Param contributes its own hash, so two equal nested messages add the same bits.
      if (param_ != null) hash ^= Param.GetHashCode();
      if (Createtype != 0) hash ^= Createtype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString()
    {
      // Renders the message as JSON text for logs and debugging, not for the wire.
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
    {
      // Each present field is written as a one-byte tag followed by its value. The tag is the
      // field number shifted left three bits plus the wire type: Newuid is field 1 as a varint, so
      // its tag is 1 << 3 | 0 = 8.
      if (Newuid != 0UL)
      {
        output.WriteRawTag(8);
        output.WriteUInt64(Newuid);
      }
      if (DestLine != 0)
      {
        output.WriteRawTag(16);
        output.WriteUInt32(DestLine);
      }
      if (MapID != 0)
      {
        output.WriteRawTag(24);
        output.WriteUInt32(MapID);
      }
      if (param_ != null)
      {
        // Field 4 uses wire type 2 (length-delimited), giving 4 << 3 | 2 = 34. WriteMessage writes
        // Param's length and then its fields.
        output.WriteRawTag(34);
        output.WriteMessage(Param);
      }
      if (Createtype != 0)
      {
        output.WriteRawTag(40);
        output.WriteUInt32(Createtype);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize()
    {
      // Must agree byte for byte with WriteTo, since the length prefix written for this message
      // when it is nested comes from this value. Each present field costs one tag byte plus its
      // encoded length.
      int size = 0;
      if (Newuid != 0UL)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Newuid);
      }
      if (DestLine != 0)
      {
        // Varints hold seven bits per byte, so a DestLine of 300 needs two bytes and the field
        // costs 1 + 2 = 3 bytes, while 100 would cost 2.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(DestLine);
      }
      if (MapID != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(MapID);
      }
      if (param_ != null)
      {
        // ComputeMessageSize counts the length prefix as well as Param's own size, matching what
        // WriteMessage emits.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(Param);
      }
      if (Createtype != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Createtype);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CreateBattleSceneArg other)
    {
      // Merging from null is a no-op rather than an error.
      if (other == null)
      {
        return;
      }
      // Only non-zero values overwrite, so a merge can set fields but can never reset one back to
      // zero. To clear a field, assign it directly.
      if (other.Newuid != 0UL)
      {
        Newuid = other.Newuid;
      }
      if (other.DestLine != 0)
      {
        DestLine = other.DestLine;
      }
      if (other.MapID != 0)
      {
        MapID = other.MapID;
      }
      // A present Param is merged into the existing one field by field instead of replacing it. An
      // empty target is created first when this instance has none.
      if (other.param_ != null)
      {
        if (param_ == null)
        {
          param_ = new global::TALNEVEX.CreateBattleParam();
        }
        Param.MergeFrom(other.Param);
      }
      if (other.Createtype != 0)
      {
        Createtype = other.Createtype;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
    {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. When a scalar field appears more than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          default:
            // Unknown field numbers, and known numbers with an unexpected wire type, are skipped
            // and not kept, so serializing again drops them.
            input.SkipLastField();
            break;
          case 8:
            Newuid = input.ReadUInt64();
            break;
          case 16:
            DestLine = input.ReadUInt32();
            break;
          case 24:
            MapID = input.ReadUInt32();
            break;
          case 34:
            // Repeated occurrences of field 4 are merged into the same Param object instead of
            // replacing it.
            if (param_ == null)
            {
              param_ = new global::TALNEVEX.CreateBattleParam();
            }
            input.ReadMessage(param_);
            break;
          case 40:
            Createtype = input.ReadUInt32();
            break;
        }
      }
    }
  }



  /// <summary>
  /// Seven-field message with the same presence rules: zero numbers, an empty Name and a false
  /// Online all count as absent.
  /// </summary>
  public sealed class SkyCityTeamBaseInfo : global::Google.Protobuf.IMessage<SkyCityTeamBaseInfo>, global::System.IEquatable<SkyCityTeamBaseInfo>, global::Google.Protobuf.IDeepCloneable<SkyCityTeamBaseInfo>
  {
    private static readonly global::Google.Protobuf.MessageParser<SkyCityTeamBaseInfo> _parser = new global::Google.Protobuf.MessageParser<SkyCityTeamBaseInfo>(() => new SkyCityTeamBaseInfo());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<SkyCityTeamBaseInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
    {
      // Index 310 follows the 309 used above; the same ordering constraint applies.
      get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[310]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SkyCityTeamBaseInfo()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SkyCityTeamBaseInfo(SkyCityTeamBaseInfo other) : this()
    {
      teamid_ = other.teamid_;
      uid_ = other.uid_;
      // Strings are immutable, so sharing the reference gives the copy an independent value.
      name_ = other.name_;
      lv_ = other.lv_;
      ppt_ = other.ppt_;
      job_ = other.job_;
      online_ = other.online_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SkyCityTeamBaseInfo Clone()
    {
      return new SkyCityTeamBaseInfo(this);
    }

    public const int TeamidFieldNumber = 1;
    private int teamid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Teamid
    {
      get { return teamid_; }
      set { teamid_ = value; }
    }

    public const int UidFieldNumber = 2;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Uid
    {
      get { return uid_; }
      set { uid_ = value; }
    }

    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Name
    {
      get { return name_; }
      // Rejects null by throwing ArgumentNullException. This keeps Name never null, which the
      // Length checks in hashing, writing, sizing and merging rely on.
      set { name_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int LvFieldNumber = 4;
    private uint lv_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Lv
    {
      get { return lv_; }
      set { lv_ = value; }
    }

    public const int PptFieldNumber = 5;
    private uint ppt_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Ppt
    {
      get { return ppt_; }
      set { ppt_ = value; }
    }

    public const int JobFieldNumber = 6;
    private uint job_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Job
    {
      get { return job_; }
      set { job_ = value; }
    }

    public const int OnlineFieldNumber = 7;
    private bool online_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Online
    {
      get { return online_; }
      set { online_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other)
    {
      return Equals(other as SkyCityTeamBaseInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SkyCityTeamBaseInfo other)
    {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Teamid != other.Teamid) return false;
      if (Uid != other.Uid) return false;
      // String comparison here is ordinal, so names differing only in case are unequal.
      if (Name != other.Name) return false;
      if (Lv != other.Lv) return false;
      if (Ppt != other.Ppt) return false;
      if (Job != other.Job) return false;
      if (Online != other.Online) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode()
    {
      int hash = 1;
      if (Teamid != 0) hash ^= Teamid.GetHashCode();
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Ppt != 0) hash ^= Ppt.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      // Online contributes only when true. False is the default and is left out, which matches
      // Equals, where two false values compare equal.
      if (Online) hash ^= Online.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString()
    {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
    {
      if (Teamid != 0)
      {
        output.WriteRawTag(8);
        // Teamid is a signed int32. Negative values are sign-extended to 64 bits on the wire and
        // always take ten bytes.
        output.WriteInt32(Teamid);
      }
      if (Uid != 0UL)
      {
        output.WriteRawTag(16);
        output.WriteUInt64(Uid);
      }
      if (Name.Length != 0)
      {
        // Field 3 is length-delimited, so its tag is 3 << 3 | 2 = 26. WriteString writes the UTF-8
        // byte count and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Lv != 0)
      {
        output.WriteRawTag(32);
        output.WriteUInt32(Lv);
      }
      if (Ppt != 0)
      {
        output.WriteRawTag(40);
        output.WriteUInt32(Ppt);
      }
      if (Job != 0)
      {
        output.WriteRawTag(48);
        output.WriteUInt32(Job);
      }
      if (Online)
      {
        output.WriteRawTag(56);
        output.WriteBool(Online);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize()
    {
      int size = 0;
      if (Teamid != 0)
      {
        // For example, a Teamid of -1 costs 1 + 10 = 11 bytes, while a Teamid of 1 costs 1 + 1 =
        // 2.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(Teamid);
      }
      if (Uid != 0UL)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (Name.Length != 0)
      {
        // ComputeStringSize counts UTF-8 bytes plus the length prefix, not characters. A name of
        // three two-byte characters costs 1 + 1 + 6 = 8.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(Name);
      }
      if (Lv != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Lv);
      }
      if (Ppt != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Ppt);
      }
      if (Job != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Job);
      }
      if (Online)
      {
        // One tag byte plus one byte for the encoded true value.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SkyCityTeamBaseInfo other)
    {
      if (other == null)
      {
        return;
      }
      if (other.Teamid != 0)
      {
        Teamid = other.Teamid;
      }
      if (other.Uid != 0UL)
      {
        Uid = other.Uid;
      }
      // An empty Name in the source leaves this Name unchanged rather than clearing it.
      if (other.Name.Length != 0)
      {
        Name = other.Name;
      }
      if (other.Lv != 0)
      {
        Lv = other.Lv;
      }
      if (other.Ppt != 0)
      {
        Ppt = other.Ppt;
      }
      if (other.Job != 0)
      {
        Job = other.Job;
      }
      // A false Online in the source never clears a true Online here; the merge can only turn it
      // on.
      if (other.Online)
      {
        Online = other.Online;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
    {
      uint tag;
      // Same loop as the message above: it stops at tag 0, the last value wins per field, and
      // unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            Teamid = input.ReadInt32();
            break;
          case 16:
            Uid = input.ReadUInt64();
            break;
          case 26:
            // ReadString decodes UTF-8 into a string, so the setter's null check is satisfied
            // here.
            Name = input.ReadString();
            break;
          case 32:
            Lv = input.ReadUInt32();
            break;
          case 40:
            Ppt = input.ReadUInt32();
            break;
          case 48:
            Job = input.ReadUInt32();
            break;
          case 56:
            Online = input.ReadBool();
            break;
        }
      }
    }
  }



  /// <summary>
  /// Eight-field message with the same presence rules. It has two strings, Name and Account, and
  /// each counts as absent when empty.
  /// </summary>
  public sealed class LeagueBattleRoleBrief : global::Google.Protobuf.IMessage<LeagueBattleRoleBrief>, global::System.IEquatable<LeagueBattleRoleBrief>, global::Google.Protobuf.IDeepCloneable<LeagueBattleRoleBrief>
  {
    /// <summary>
    /// Parse through this parser and stream MergeFrom into a fresh instance take the same path, so
    /// they yield equal results.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<LeagueBattleRoleBrief> _parser = new global::Google.Protobuf.MessageParser<LeagueBattleRoleBrief>(() => new LeagueBattleRoleBrief());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<LeagueBattleRoleBrief> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
    {
      // Index 311 continues the same descriptor order as the two messages above.
      get { return PbcUnclassifiedReflection.Descriptor.MessageTypes[311]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
    {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public LeagueBattleRoleBrief()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public LeagueBattleRoleBrief(LeagueBattleRoleBrief other) : this()
    {
      roleid_ = other.roleid_;
      name_ = other.name_;
      level_ = other.level_;
      serverid_ = other.serverid_;
      profession_ = other.profession_;
      ppt_ = other.ppt_;
      pkpoint_ = other.pkpoint_;
      account_ = other.account_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public LeagueBattleRoleBrief Clone()
    {
      return new LeagueBattleRoleBrief(this);
    }

    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Roleid
    {
      get { return roleid_; }
      set { roleid_ = value; }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Name
    {
      get { return name_; }
      // Same null rejection as the other string setters, so Name and Account are never null.
      set { name_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    public const int LevelFieldNumber = 3;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Level
    {
      get { return level_; }
      set { level_ = value; }
    }

    public const int ServeridFieldNumber = 4;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Serverid
    {
      get { return serverid_; }
      set { serverid_ = value; }
    }

    public const int ProfessionFieldNumber = 5;
    private uint profession_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Profession
    {
      get { return profession_; }
      set { profession_ = value; }
    }

    public const int PptFieldNumber = 6;
    private uint ppt_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Ppt
    {
      get { return ppt_; }
      set { ppt_ = value; }
    }

    public const int PkpointFieldNumber = 7;
    private uint pkpoint_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Pkpoint
    {
      get { return pkpoint_; }
      set { pkpoint_ = value; }
    }

    public const int AccountFieldNumber = 8;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Account
    {
      get { return account_; }
      set { account_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other)
    {
      return Equals(other as LeagueBattleRoleBrief);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(LeagueBattleRoleBrief other)
    {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Roleid != other.Roleid) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Serverid != other.Serverid) return false;
      if (Profession != other.Profession) return false;
      if (Ppt != other.Ppt) return false;
      if (Pkpoint != other.Pkpoint) return false;
      // Account is compared with the same ordinal string equality as Name.
      if (Account != other.Account) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode()
    {
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (Profession != 0) hash ^= Profession.GetHashCode();
      if (Ppt != 0) hash ^= Ppt.GetHashCode();
      if (Pkpoint != 0) hash ^= Pkpoint.GetHashCode();
      // Empty strings are skipped like zero numbers, keeping the hash consistent with Equals,
      // where two empty strings compare equal.
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString()
    {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
    {
      if (Roleid != 0UL)
      {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      // Name is field 2 here, so its tag is 2 << 3 | 2 = 18. In SkyCityTeamBaseInfo, Name is field
      // 3 with tag 26, so the same tag byte means different fields in the two messages.
      if (Name.Length != 0)
      {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0)
      {
        output.WriteRawTag(24);
        output.WriteUInt32(Level);
      }
      if (Serverid != 0)
      {
        output.WriteRawTag(32);
        output.WriteUInt32(Serverid);
      }
      if (Profession != 0)
      {
        output.WriteRawTag(40);
        output.WriteUInt32(Profession);
      }
      if (Ppt != 0)
      {
        output.WriteRawTag(48);
        output.WriteUInt32(Ppt);
      }
      if (Pkpoint != 0)
      {
        output.WriteRawTag(56);
        output.WriteUInt32(Pkpoint);
      }
      if (Account.Length != 0)
      {
        // Field 8 is length-delimited, so its tag is 8 << 3 | 2 = 66. That still fits in one tag
        // byte, since field numbers up to 15 encode in a single varint byte.
        output.WriteRawTag(66);
        output.WriteString(Account);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize()
    {
      int size = 0;
      if (Roleid != 0UL)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Name.Length != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (Serverid != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      if (Profession != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Profession);
      }
      if (Ppt != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Ppt);
      }
      if (Pkpoint != 0)
      {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Pkpoint);
      }
      if (Account.Length != 0)
      {
        // Sized the same way as Name so that CalculateSize stays equal to the bytes WriteTo emits
        // for Account.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(Account);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(LeagueBattleRoleBrief other)
    {
      if (other == null)
      {
        return;
      }
      if (other.Roleid != 0UL)
      {
        Roleid = other.Roleid;
      }
      if (other.Name.Length != 0)
      {
        Name = other.Name;
      }
      if (other.Level != 0)
      {
        Level = other.Level;
      }
      if (other.Serverid != 0)
      {
        Serverid = other.Serverid;
      }
      if (other.Profession != 0)
      {
        Profession = other.Profession;
      }
      if (other.Ppt != 0)
      {
        Ppt = other.Ppt;
      }
      if (other.Pkpoint != 0)
      {
        Pkpoint = other.Pkpoint;
      }
      // Account merges like Name: a non-empty value overwrites, and an empty one leaves the
      // current value.
      if (other.Account.Length != 0)
      {
        Account = other.Account;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            Roleid = input.ReadUInt64();
            break;
          case 18:
            Name = input.ReadString();
            break;
          case 24:
            Level = input.ReadUInt32();
            break;
          case 32:
            Serverid = input.ReadUInt32();
            break;
          case 40:
            Profession = input.ReadUInt32();
            break;
          case 48:
            Ppt = input.ReadUInt32();
            break;
          case 56:
            Pkpoint = input.ReadUInt32();
            break;
          // Field 8 sent with any wire type other than 2 produces a different tag, falls to the
          // default branch and is skipped.
          case 66:
            Account = input.ReadString();
            break;
        }
      }
    }
  }

}
