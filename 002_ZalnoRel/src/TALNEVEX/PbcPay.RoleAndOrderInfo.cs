/*
 * Defines three protobuf message types: PayRolePbInfo holds a role's ids, account, login type,
 * server, IP, platform id and line number; OrderInfo holds one order's ids, price, two timestamps,
 * an offline flag, two extra string values and an activity number; OrderInfoList holds a repeated
 * list of OrderInfo. Each type fills itself from a CodedInputStream in MergeFrom, writes itself in
 * WriteTo and predicts that output's length in CalculateSize. Scalar and string fields equal to
 * their default are never written, merged or hashed, so these methods must keep the same field set
 * and the same default checks. OrderInfoList decodes each element through OrderInfo.Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace TALNEVEX {
  public sealed partial class PayRolePbInfo : Google.Protobuf.IMessage<PayRolePbInfo> {
    /// <summary>
    /// The factory lambda gives the shared static parser a fresh empty PayRolePbInfo for every
    /// parse, so parsed messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<PayRolePbInfo> _parser = new pb::MessageParser<PayRolePbInfo>(() => new PayRolePbInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<PayRolePbInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The descriptor is found by its position in the PbcPayReflection descriptor's message list.
      // That position must match this message's place in the schema, or reflection and JSON
      // formatting would use the wrong message's fields.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayRolePbInfo() {
      // If no other part of the partial class implements OnConstruction, C# removes this call, so
      // constructing a message runs no extra code.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayRolePbInfo(PayRolePbInfo other) : this() {
      roleId_ = other.roleId_;
      sessionId_ = other.sessionId_;
      account_ = other.account_;
      loginType_ = other.loginType_;
      serverId_ = other.serverId_;
      ip_ = other.ip_;
      loginPlatId_ = other.loginPlatId_;
      gsLine_ = other.gsLine_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayRolePbInfo Clone() {
      return new PayRolePbInfo(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint on the wire under tag 8, since a tag is the field number shifted left by
    /// three bits with wire type 0 in the low bits.
    /// </summary>
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "sessionId" field.</summary>
    public const int SessionIdFieldNumber = 2;
    private ulong sessionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SessionId {
      get { return sessionId_; }
      set {
        sessionId_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 3;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        // CheckNotNull throws on null, so account_ is never null. That is why WriteTo,
        // CalculateSize, GetHashCode and MergeFrom can read Account.Length with no null test.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "loginType" field.</summary>
    public const int LoginTypeFieldNumber = 4;
    /// <summary>
    /// The code treats LoginPassword as the unset value: a message holding it writes nothing for
    /// field 4, adds nothing to the hash and never overwrites a target's value during a merge.
    /// </summary>
    private global::TALNEVEX.LoginType loginType_ = global::TALNEVEX.LoginType.LoginPassword;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LoginType LoginType {
      get { return loginType_; }
      set {
        loginType_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 5;
    private uint serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 6;
    private string ip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ip {
      get { return ip_; }
      set {
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LoginPlatId" field.</summary>
    public const int LoginPlatIdFieldNumber = 7;
    /// <summary>
    /// LoginPlatId is signed, so a negative value is written as a sign-extended ten-byte varint
    /// rather than a short one.
    /// </summary>
    private int loginPlatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginPlatId {
      get { return loginPlatId_; }
      set {
        loginPlatId_ = value;
      }
    }

    /// <summary>Field number for the "GsLine" field.</summary>
    public const int GsLineFieldNumber = 8;
    private uint gsLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GsLine {
      get { return gsLine_; }
      set {
        gsLine_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, and the typed Equals then returns
      // false.
      return Equals(other as PayRolePbInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayRolePbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (SessionId != other.SessionId) return false;
      // String != compares by character content, so two separate string objects holding the same
      // text count as equal.
      if (Account != other.Account) return false;
      if (LoginType != other.LoginType) return false;
      if (ServerId != other.ServerId) return false;
      if (Ip != other.Ip) return false;
      if (LoginPlatId != other.LoginPlatId) return false;
      if (GsLine != other.GsLine) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field, so a message with every field at
      // its default hashes to 1. This matches Equals, because default fields compare equal and
      // contribute nothing.
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (SessionId != 0UL) hash ^= SessionId.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (LoginType != global::TALNEVEX.LoginType.LoginPassword) hash ^= LoginType.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (LoginPlatId != 0) hash ^= LoginPlatId.GetHashCode();
      if (GsLine != 0) hash ^= GsLine.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToDiagnosticString renders the message as JSON text for logs and debugging; it is not used
      // for the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each guarded by its default check. For
      // example, RoleId = 5 with every other field at its default produces just the two bytes 0x08
      // 0x05.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (SessionId != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(SessionId);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Account);
      }
      if (LoginType != global::TALNEVEX.LoginType.LoginPassword) {
        output.WriteRawTag(32);
        output.WriteEnum((int) LoginType);
      }
      if (ServerId != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(ServerId);
      }
      if (Ip.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Ip);
      }
      if (LoginPlatId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(LoginPlatId);
      }
      if (GsLine != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(GsLine);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        // Each tag takes one byte because field numbers 1 to 15 fit a single-byte tag. The value
        // adds its varint length: RoleId = 300 needs two varint bytes, so this field counts 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (SessionId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SessionId);
      }
      if (Account.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For "abc" that is 1 + 3
        // = 4, and with the tag byte the field adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (LoginType != global::TALNEVEX.LoginType.LoginPassword) {
        // The enum is sized as its int value, just as WriteTo writes it with a cast to int.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LoginType);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (Ip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (LoginPlatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginPlatId);
      }
      if (GsLine != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GsLine);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayRolePbInfo other) {
      // A null source is ignored and leaves this message unchanged, rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so a merge can never reset a field back to zero
      // or empty. To clear a field, assign it directly.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.SessionId != 0UL) {
        SessionId = other.SessionId;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.LoginType != global::TALNEVEX.LoginType.LoginPassword) {
        LoginType = other.LoginType;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.LoginPlatId != 0) {
        LoginPlatId = other.LoginPlatId;
      }
      if (other.GsLine != 0) {
        GsLine = other.GsLine;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // is read twice, and the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // A tag with an unknown field number or wire type is skipped by SkipLastField, and
            // this code does not keep its contents.
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 16: {
            SessionId = input.ReadUInt64();
            break;
          }
          case 26: {
            Account = input.ReadString();
            break;
          }
          case 32: {
            // The raw int is cast straight to LoginType and stored in the backing field, so a
            // number with no named enum member is kept as it is.
            loginType_ = (global::TALNEVEX.LoginType) input.ReadEnum();
            break;
          }
          case 40: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 50: {
            Ip = input.ReadString();
            break;
          }
          case 56: {
            LoginPlatId = input.ReadInt32();
            break;
          }
          case 64: {
            GsLine = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class OrderInfo : Google.Protobuf.IMessage<OrderInfo> {
    /// <summary>
    /// Like PayRolePbInfo's parser, this one hands every parse its own empty OrderInfo.
    /// </summary>
    private static readonly pb::MessageParser<OrderInfo> _parser = new pb::MessageParser<OrderInfo>(() => new OrderInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<OrderInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The position in the list is one past PayRolePbInfo's. Both positions are tied to the
      // schema's message order.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OrderInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OrderInfo(OrderInfo other) : this() {
      // Every field is a value type or a string, so this assignment-by-field copy is fully
      // independent of the source.
      orderId_ = other.orderId_;
      paramId_ = other.paramId_;
      price_ = other.price_;
      createTime_ = other.createTime_;
      completeTime_ = other.completeTime_;
      offline_ = other.offline_;
      expackageCoins_ = other.expackageCoins_;
      expackageAmount_ = other.expackageAmount_;
      actid_ = other.actid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OrderInfo Clone() {
      return new OrderInfo(this);
    }

    /// <summary>Field number for the "orderId" field.</summary>
    public const int OrderIdFieldNumber = 1;
    private string orderId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OrderId {
      get { return orderId_; }
      set {
        // CheckNotNull keeps orderId_ non-null, and the same holds for every string property of
        // this class.
        orderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "paramId" field.</summary>
    public const int ParamIdFieldNumber = 2;
    private string paramId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParamId {
      get { return paramId_; }
      set {
        paramId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 3;
    /// <summary>
    /// Price is an unsigned varint. Zero counts as unset and is not written, so an order priced at
    /// 0 looks the same on the wire as one with no price.
    /// </summary>
    private uint price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 4;
    /// <summary>
    /// CreateTime and CompleteTime are 64-bit unsigned varints. A value of 0 is treated as unset in
    /// every method.
    /// </summary>
    private ulong createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "completeTime" field.</summary>
    public const int CompleteTimeFieldNumber = 5;
    private ulong completeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CompleteTime {
      get { return completeTime_; }
      set {
        completeTime_ = value;
      }
    }

    /// <summary>Field number for the "offline" field.</summary>
    public const int OfflineFieldNumber = 6;
    /// <summary>
    /// The flag is written only when true, so false and absent read back the same way.
    /// </summary>
    private bool offline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Offline {
      get { return offline_; }
      set {
        offline_ = value;
      }
    }

    /// <summary>Field number for the "expackageCoins" field.</summary>
    public const int ExpackageCoinsFieldNumber = 7;
    private string expackageCoins_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExpackageCoins {
      get { return expackageCoins_; }
      set {
        expackageCoins_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expackageAmount" field.</summary>
    public const int ExpackageAmountFieldNumber = 8;
    private string expackageAmount_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExpackageAmount {
      get { return expackageAmount_; }
      set {
        expackageAmount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "actid" field.</summary>
    public const int ActidFieldNumber = 9;
    private uint actid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Actid {
      get { return actid_; }
      set {
        actid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OrderInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OrderInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false without
      // checking the rest.
      if (OrderId != other.OrderId) return false;
      if (ParamId != other.ParamId) return false;
      if (Price != other.Price) return false;
      if (CreateTime != other.CreateTime) return false;
      if (CompleteTime != other.CompleteTime) return false;
      if (Offline != other.Offline) return false;
      if (ExpackageCoins != other.ExpackageCoins) return false;
      if (ExpackageAmount != other.ExpackageAmount) return false;
      if (Actid != other.Actid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // As in PayRolePbInfo, only non-default fields are XORed into the starting value of 1, which
      // keeps equal messages equal in hash.
      int hash = 1;
      if (OrderId.Length != 0) hash ^= OrderId.GetHashCode();
      if (ParamId.Length != 0) hash ^= ParamId.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      if (CompleteTime != 0UL) hash ^= CompleteTime.GetHashCode();
      if (Offline != false) hash ^= Offline.GetHashCode();
      if (ExpackageCoins.Length != 0) hash ^= ExpackageCoins.GetHashCode();
      if (ExpackageAmount.Length != 0) hash ^= ExpackageAmount.GetHashCode();
      if (Actid != 0) hash ^= Actid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OrderId.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), which strings use. Tag 18 below
        // is field 2 in the same way.
        output.WriteRawTag(10);
        output.WriteString(OrderId);
      }
      if (ParamId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ParamId);
      }
      if (Price != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Price);
      }
      if (CreateTime != 0UL) {
        // Tag 32 here means field 4 of OrderInfo. It has the same number as LoginType's tag in
        // PayRolePbInfo, because tags only have meaning inside their own message.
        output.WriteRawTag(32);
        output.WriteUInt64(CreateTime);
      }
      if (CompleteTime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(CompleteTime);
      }
      if (Offline != false) {
        output.WriteRawTag(48);
        // A true bool goes out as the varint 1, so this field takes exactly two bytes: 0x30 0x01.
        output.WriteBool(Offline);
      }
      if (ExpackageCoins.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ExpackageCoins);
      }
      if (ExpackageAmount.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ExpackageAmount);
      }
      if (Actid != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Actid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OrderId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderId);
      }
      if (ParamId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamId);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Price);
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      if (CompleteTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CompleteTime);
      }
      if (Offline != false) {
        // A bool field always costs one tag byte plus one value byte, which is why no Compute call
        // is needed here.
        size += 1 + 1;
      }
      if (ExpackageCoins.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExpackageCoins);
      }
      if (ExpackageAmount.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExpackageAmount);
      }
      if (Actid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Actid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OrderInfo other) {
      if (other == null) {
        return;
      }
      // Non-empty strings from the source replace this message's strings. An empty source string
      // leaves the current value in place.
      if (other.OrderId.Length != 0) {
        OrderId = other.OrderId;
      }
      if (other.ParamId.Length != 0) {
        ParamId = other.ParamId;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
      if (other.CompleteTime != 0UL) {
        CompleteTime = other.CompleteTime;
      }
      // A merge can set Offline to true but can never turn it back to false.
      if (other.Offline != false) {
        Offline = other.Offline;
      }
      if (other.ExpackageCoins.Length != 0) {
        ExpackageCoins = other.ExpackageCoins;
      }
      if (other.ExpackageAmount.Length != 0) {
        ExpackageAmount = other.ExpackageAmount;
      }
      if (other.Actid != 0) {
        Actid = other.Actid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input. Duplicate tags overwrite
      // earlier values, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            OrderId = input.ReadString();
            break;
          }
          case 18: {
            ParamId = input.ReadString();
            break;
          }
          case 24: {
            Price = input.ReadUInt32();
            break;
          }
          case 32: {
            CreateTime = input.ReadUInt64();
            break;
          }
          case 40: {
            CompleteTime = input.ReadUInt64();
            break;
          }
          case 48: {
            // ReadBool treats any non-zero varint as true.
            Offline = input.ReadBool();
            break;
          }
          case 58: {
            ExpackageCoins = input.ReadString();
            break;
          }
          case 66: {
            ExpackageAmount = input.ReadString();
            break;
          }
          case 72: {
            Actid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class OrderInfoList : Google.Protobuf.IMessage<OrderInfoList> {
    /// <summary>
    /// The static parser builds a fresh OrderInfoList for each parse, so the list inside it starts
    /// empty each time.
    /// </summary>
    private static readonly pb::MessageParser<OrderInfoList> _parser = new pb::MessageParser<OrderInfoList>(() => new OrderInfoList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<OrderInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // This index follows OrderInfo's, and it must stay aligned with the schema order.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OrderInfoList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OrderInfoList(OrderInfoList other) : this() {
      // RepeatedField.Clone clones elements that support deep cloning, and OrderInfo does through
      // IMessage, so the copy's orders are independent of the source's.
      orderInfos_ = other.orderInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OrderInfoList Clone() {
      return new OrderInfoList(this);
    }

    /// <summary>Field number for the "orderInfos" field.</summary>
    public const int OrderInfosFieldNumber = 1;
    /// <summary>
    /// The codec writes each element under tag 10 (field 1, length-delimited) followed by its
    /// length and its bytes. It decodes elements with OrderInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.OrderInfo> _repeated_orderInfos_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.OrderInfo.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change the list through
    /// Add, Clear and indexers rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.OrderInfo> orderInfos_ = new pbc::RepeatedField<global::TALNEVEX.OrderInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.OrderInfo> OrderInfos {
      get { return orderInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OrderInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OrderInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality requires the same count and, position by position, equal OrderInfo
      // elements. The same orders in a different order are therefore unequal.
      if(!orderInfos_.Equals(other.orderInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash comes from its elements, so it changes whenever entries are added, removed
      // or modified.
      hash ^= orderInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as its own tag-length-body record in list order. An empty list
      // writes nothing.
      orderInfos_.WriteTo(output, _repeated_orderInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size includes one tag byte, a length prefix and the body for every element, as
      // measured through the codec.
      size += orderInfos_.CalculateSize(_repeated_orderInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OrderInfoList other) {
      if (other == null) {
        return;
      }
      // The source's orders are appended after the existing ones rather than replacing them, so
      // merging the same list twice doubles its entries.
      orderInfos_.Add(other.orderInfos_);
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
            // Each occurrence of tag 10 appends one OrderInfo parsed from that record, so elements
            // spread across the stream are gathered in the order they appear.
            orderInfos_.AddEntriesFrom(input, _repeated_orderInfos_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
