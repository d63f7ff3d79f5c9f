/*
 * Holds the client data sent at login (platform, version, device, screen, graphics, network,
 * channel and token fields) and converts it to and from the Protocol Buffers wire format. Each
 * field lives in a private backing member behind a property, and string and byte fields start
 * empty and refuse null. WriteTo and CalculateSize both skip every field still at its default and
 * must agree byte for byte, because the library sizes its output from CalculateSize before calling
 * WriteTo. MergeFrom(CodedInputStream) reads tags until the input ends, and the shared Parser
 * creates the empty instances it fills.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace TALNEVEX
{
    
  /// <summary>
  /// 客户端登录的需要发给服务器的信息
  /// </summary>
  public sealed partial class ClientInfo : pb::IMessage<ClientInfo> {

    /// <summary>
    /// One parser instance is shared by all callers; its factory makes an empty ClientInfo that
    /// MergeFrom then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<ClientInfo> _parser = new pb::MessageParser<ClientInfo>(() => new ClientInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's entry by its position in the descriptor's message list, so the index
      // must match where ClientInfo sits in that schema or reflection and JSON formatting would
      // use another message's fields.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[179]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientInfo(ClientInfo other) : this() {
      platID_ = other.platID_;
      clientVersion_ = other.clientVersion_;
      systemSoftware_ = other.systemSoftware_;
      systemHardware_ = other.systemHardware_;
      telecomOper_ = other.telecomOper_;
      network_ = other.network_;
      screenWidth_ = other.screenWidth_;
      screenHight_ = other.screenHight_;
      cpuHardware_ = other.cpuHardware_;
      ip_ = other.ip_;
      pf_ = other.pf_;
      token_ = other.token_;
      logintype_ = other.logintype_;
      regChannel_ = other.regChannel_;
      loginChannel_ = other.loginChannel_;
      density_ = other.density_;
      memory_ = other.memory_;
      gLRender_ = other.gLRender_;
      gLVersion_ = other.gLVersion_;
      deviceId_ = other.deviceId_;
      picurl_ = other.picurl_;
      newToken_ = other.newToken_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientInfo Clone() {
      return new ClientInfo(this);
    }

    /// <summary>Field number for the "platID" field.</summary>
    public const int PlatIDFieldNumber = 1;
    /// <summary>
    /// Sent as a varint, and left out of the output when zero.
    /// </summary>
    private int platID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlatID {
      get { return platID_; }
      set {
        platID_ = value;
      }
    }

    /// <summary>Field number for the "clientVersion" field.</summary>
    public const int ClientVersionFieldNumber = 2;
    private string clientVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientVersion {
      get { return clientVersion_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the getter never returns null and
        // the Length checks in WriteTo, CalculateSize, MergeFrom and GetHashCode can rely on that.
        clientVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "systemSoftware" field.</summary>
    public const int SystemSoftwareFieldNumber = 3;
    private string systemSoftware_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SystemSoftware {
      get { return systemSoftware_; }
      set {
        systemSoftware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "systemHardware" field.</summary>
    public const int SystemHardwareFieldNumber = 4;
    private string systemHardware_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SystemHardware {
      get { return systemHardware_; }
      set {
        systemHardware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "telecomOper" field.</summary>
    public const int TelecomOperFieldNumber = 5;
    private string telecomOper_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TelecomOper {
      get { return telecomOper_; }
      set {
        telecomOper_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "network" field.</summary>
    public const int NetworkFieldNumber = 6;
    private string network_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Network {
      get { return network_; }
      set {
        network_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "screenWidth" field.</summary>
    public const int ScreenWidthFieldNumber = 7;
    private int screenWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScreenWidth {
      get { return screenWidth_; }
      set {
        screenWidth_ = value;
      }
    }

    /// <summary>Field number for the "screenHight" field.</summary>
    public const int ScreenHightFieldNumber = 8;
    private int screenHight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScreenHight {
      get { return screenHight_; }
      set {
        screenHight_ = value;
      }
    }

    /// <summary>Field number for the "cpuHardware" field.</summary>
    public const int CpuHardwareFieldNumber = 9;
    private string cpuHardware_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CpuHardware {
      get { return cpuHardware_; }
      set {
        cpuHardware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 10;
    private string ip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ip {
      get { return ip_; }
      set {
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pf" field.</summary>
    public const int PfFieldNumber = 11;
    private string pf_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pf {
      get { return pf_; }
      set {
        pf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 12;
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "logintype" field.</summary>
    public const int LogintypeFieldNumber = 13;
    /// <summary>
    /// LoginPassword acts as the unset value everywhere: it is never written, never hashed, and
    /// never copied over by MergeFrom(ClientInfo).
    /// </summary>
    private global::TALNEVEX.LoginType logintype_ = global::TALNEVEX.LoginType.LoginPassword;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LoginType Logintype {
      get { return logintype_; }
      set {
        logintype_ = value;
      }
    }

    /// <summary>Field number for the "regChannel" field.</summary>
    public const int RegChannelFieldNumber = 14;
    private int regChannel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RegChannel {
      get { return regChannel_; }
      set {
        regChannel_ = value;
      }
    }

    /// <summary>Field number for the "loginChannel" field.</summary>
    public const int LoginChannelFieldNumber = 15;
    private int loginChannel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginChannel {
      get { return loginChannel_; }
      set {
        loginChannel_ = value;
      }
    }

    /// <summary>Field number for the "density" field.</summary>
    public const int DensityFieldNumber = 16;
    /// <summary>
    /// Sent as a fixed 4-byte float, not as a varint.
    /// </summary>
    private float density_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Density {
      get { return density_; }
      set {
        density_ = value;
      }
    }

    /// <summary>Field number for the "memory" field.</summary>
    public const int MemoryFieldNumber = 17;
    private int memory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Memory {
      get { return memory_; }
      set {
        memory_ = value;
      }
    }

    /// <summary>Field number for the "GLRender" field.</summary>
    public const int GLRenderFieldNumber = 18;
    private string gLRender_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GLRender {
      get { return gLRender_; }
      set {
        gLRender_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GLVersion" field.</summary>
    public const int GLVersionFieldNumber = 19;
    private string gLVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GLVersion {
      get { return gLVersion_; }
      set {
        gLVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "deviceId" field.</summary>
    public const int DeviceIdFieldNumber = 20;
    private string deviceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "picurl" field.</summary>
    public const int PicurlFieldNumber = 21;
    private string picurl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Picurl {
      get { return picurl_; }
      set {
        picurl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "newToken" field.</summary>
    public const int NewTokenFieldNumber = 22;
    /// <summary>
    /// ByteString is immutable, so sharing one instance between messages is harmless.
    /// </summary>
    private pb::ByteString newToken_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString NewToken {
      get { return newToken_; }
      set {
        newToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientInfo other) {
      // A null argument, including a non-ClientInfo passed through Equals(object), compares
      // unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field in field-number order; string != compares by value and ByteString
      // != compares contents, so separate but equal objects still match.
      if (PlatID != other.PlatID) return false;
      if (ClientVersion != other.ClientVersion) return false;
      if (SystemSoftware != other.SystemSoftware) return false;
      if (SystemHardware != other.SystemHardware) return false;
      if (TelecomOper != other.TelecomOper) return false;
      if (Network != other.Network) return false;
      if (ScreenWidth != other.ScreenWidth) return false;
      if (ScreenHight != other.ScreenHight) return false;
      if (CpuHardware != other.CpuHardware) return false;
      if (Ip != other.Ip) return false;
      if (Pf != other.Pf) return false;
      if (Token != other.Token) return false;
      if (Logintype != other.Logintype) return false;
      if (RegChannel != other.RegChannel) return false;
      if (LoginChannel != other.LoginChannel) return false;
      if (Density != other.Density) return false;
      if (Memory != other.Memory) return false;
      if (GLRender != other.GLRender) return false;
      if (GLVersion != other.GLVersion) return false;
      if (DeviceId != other.DeviceId) return false;
      if (Picurl != other.Picurl) return false;
      if (NewToken != other.NewToken) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so equal messages get
      // equal hashes. An int hashes to its own value, so a message with only PlatID 3 set hashes
      // to 1 ^ 3 = 2.
      int hash = 1;
      if (PlatID != 0) hash ^= PlatID.GetHashCode();
      if (ClientVersion.Length != 0) hash ^= ClientVersion.GetHashCode();
      if (SystemSoftware.Length != 0) hash ^= SystemSoftware.GetHashCode();
      if (SystemHardware.Length != 0) hash ^= SystemHardware.GetHashCode();
      if (TelecomOper.Length != 0) hash ^= TelecomOper.GetHashCode();
      if (Network.Length != 0) hash ^= Network.GetHashCode();
      if (ScreenWidth != 0) hash ^= ScreenWidth.GetHashCode();
      if (ScreenHight != 0) hash ^= ScreenHight.GetHashCode();
      if (CpuHardware.Length != 0) hash ^= CpuHardware.GetHashCode();
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (Pf.Length != 0) hash ^= Pf.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Logintype != global::TALNEVEX.LoginType.LoginPassword) hash ^= Logintype.GetHashCode();
      if (RegChannel != 0) hash ^= RegChannel.GetHashCode();
      if (LoginChannel != 0) hash ^= LoginChannel.GetHashCode();
      if (Density != 0F) hash ^= Density.GetHashCode();
      if (Memory != 0) hash ^= Memory.GetHashCode();
      if (GLRender.Length != 0) hash ^= GLRender.GetHashCode();
      if (GLVersion.Length != 0) hash ^= GLVersion.GetHashCode();
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      if (Picurl.Length != 0) hash ^= Picurl.GetHashCode();
      if (NewToken.Length != 0) hash ^= NewToken.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON text of the fields for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at their default are not written at all; a reader that finds a field missing gives
      // it the default, so the round trip keeps the value.
      if (PlatID != 0) {
        // A tag is (field number << 3) | wire type; here (1 << 3) | 0 = 8 marks field 1 as a
        // varint.
        output.WriteRawTag(8);
        output.WriteInt32(PlatID);
      }
      if (ClientVersion.Length != 0) {
        // (2 << 3) | 2 = 18 marks field 2 as length-delimited: a byte count, then the UTF-8 text.
        output.WriteRawTag(18);
        output.WriteString(ClientVersion);
      }
      if (SystemSoftware.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SystemSoftware);
      }
      if (SystemHardware.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SystemHardware);
      }
      if (TelecomOper.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TelecomOper);
      }
      if (Network.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Network);
      }
      if (ScreenWidth != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ScreenWidth);
      }
      if (ScreenHight != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ScreenHight);
      }
      if (CpuHardware.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(CpuHardware);
      }
      if (Ip.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Ip);
      }
      if (Pf.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Pf);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Token);
      }
      // The enum goes out as its integer value in a varint under tag (13 << 3) | 0 = 104.
      if (Logintype != global::TALNEVEX.LoginType.LoginPassword) {
        output.WriteRawTag(104);
        output.WriteEnum((int) Logintype);
      }
      if (RegChannel != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(RegChannel);
      }
      if (LoginChannel != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(LoginChannel);
      }
      if (Density != 0F) {
        // Field 16 as fixed32 gives (16 << 3) | 5 = 133, which is above 127, so the tag takes two
        // varint bytes: 133 with its high bit set, then 1.
        output.WriteRawTag(133, 1);
        output.WriteFloat(Density);
      }
      if (Memory != 0) {
        // (17 << 3) | 0 = 136, again written as the two bytes 136 and 1.
        output.WriteRawTag(136, 1);
        output.WriteInt32(Memory);
      }
      if (GLRender.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(GLRender);
      }
      if (GLVersion.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(GLVersion);
      }
      if (DeviceId.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(DeviceId);
      }
      if (Picurl.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(Picurl);
      }
      if (NewToken.Length != 0) {
        output.WriteRawTag(178, 1);
        // (22 << 3) | 2 = 178; the raw bytes follow a length prefix, just as strings do.
        output.WriteBytes(NewToken);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to follow the same skip rules as WriteTo, since any change to one that is not made in
      // the other gives a wrong size.
      int size = 0;
      if (PlatID != 0) {
        // The 1 is the single tag byte. PlatID 5 adds 1 + 1 = 2 bytes; a negative PlatID is
        // sign-extended to 10 varint bytes, so it adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlatID);
      }
      if (ClientVersion.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "1.0" gives 1 + 3 = 4,
        // so with its tag the field adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientVersion);
      }
      if (SystemSoftware.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SystemSoftware);
      }
      if (SystemHardware.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SystemHardware);
      }
      if (TelecomOper.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TelecomOper);
      }
      if (Network.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Network);
      }
      if (ScreenWidth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScreenWidth);
      }
      if (ScreenHight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScreenHight);
      }
      if (CpuHardware.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CpuHardware);
      }
      if (Ip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (Pf.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pf);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (Logintype != global::TALNEVEX.LoginType.LoginPassword) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Logintype);
      }
      if (RegChannel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RegChannel);
      }
      if (LoginChannel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginChannel);
      }
      if (Density != 0F) {
        // Two tag bytes plus exactly four bytes for the float, whatever its value.
        size += 2 + 4;
      }
      if (Memory != 0) {
        // Field numbers 16 to 22 all need two-byte tags, so from here on the tag counts as 2.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Memory);
      }
      if (GLRender.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GLRender);
      }
      if (GLVersion.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GLVersion);
      }
      if (DeviceId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (Picurl.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Picurl);
      }
      if (NewToken.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(NewToken);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientInfo other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only values in other that differ from the default overwrite this message, so a merge
      // cannot clear a field. If this PlatID is 3 and other's is 0, it stays 3.
      if (other.PlatID != 0) {
        PlatID = other.PlatID;
      }
      if (other.ClientVersion.Length != 0) {
        ClientVersion = other.ClientVersion;
      }
      if (other.SystemSoftware.Length != 0) {
        SystemSoftware = other.SystemSoftware;
      }
      if (other.SystemHardware.Length != 0) {
        SystemHardware = other.SystemHardware;
      }
      if (other.TelecomOper.Length != 0) {
        TelecomOper = other.TelecomOper;
      }
      if (other.Network.Length != 0) {
        Network = other.Network;
      }
      if (other.ScreenWidth != 0) {
        ScreenWidth = other.ScreenWidth;
      }
      if (other.ScreenHight != 0) {
        ScreenHight = other.ScreenHight;
      }
      if (other.CpuHardware.Length != 0) {
        CpuHardware = other.CpuHardware;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.Pf.Length != 0) {
        Pf = other.Pf;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      // A LoginPassword in other never replaces a different value already set here.
      if (other.Logintype != global::TALNEVEX.LoginType.LoginPassword) {
        Logintype = other.Logintype;
      }
      if (other.RegChannel != 0) {
        RegChannel = other.RegChannel;
      }
      if (other.LoginChannel != 0) {
        LoginChannel = other.LoginChannel;
      }
      if (other.Density != 0F) {
        Density = other.Density;
      }
      if (other.Memory != 0) {
        Memory = other.Memory;
      }
      if (other.GLRender.Length != 0) {
        GLRender = other.GLRender;
      }
      if (other.GLVersion.Length != 0) {
        GLVersion = other.GLVersion;
      }
      if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
      }
      if (other.Picurl.Length != 0) {
        Picurl = other.Picurl;
      }
      if (other.NewToken.Length != 0) {
        NewToken = other.NewToken;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input (or the current length limit) is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers, and known fields that arrive with a different wire type, are
            // skipped and dropped, so writing the message out again leaves them out.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once, each read overwrites the previous one, so the
            // last value wins.
            PlatID = input.ReadInt32();
            break;
          }
          case 18: {
            ClientVersion = input.ReadString();
            break;
          }
          case 26: {
            SystemSoftware = input.ReadString();
            break;
          }
          case 34: {
            SystemHardware = input.ReadString();
            break;
          }
          case 42: {
            TelecomOper = input.ReadString();
            break;
          }
          case 50: {
            Network = input.ReadString();
            break;
          }
          case 56: {
            ScreenWidth = input.ReadInt32();
            break;
          }
          case 64: {
            ScreenHight = input.ReadInt32();
            break;
          }
          case 74: {
            CpuHardware = input.ReadString();
            break;
          }
          case 82: {
            Ip = input.ReadString();
            break;
          }
          case 90: {
            Pf = input.ReadString();
            break;
          }
          case 98: {
            Token = input.ReadString();
            break;
          }
          case 104: {
            // Stores straight into the backing field, and the cast keeps numbers that have no
            // LoginType name as they are.
            logintype_ = (global::TALNEVEX.LoginType) input.ReadEnum();
            break;
          }
          case 112: {
            RegChannel = input.ReadInt32();
            break;
          }
          case 120: {
            LoginChannel = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 133 and 1 written by WriteTo read
          // back as 5 + 1 × 128 = 133 and arrive here as one case.
          case 133: {
            Density = input.ReadFloat();
            break;
          }
          case 136: {
            Memory = input.ReadInt32();
            break;
          }
          case 146: {
            GLRender = input.ReadString();
            break;
          }
          case 154: {
            GLVersion = input.ReadString();
            break;
          }
          case 162: {
            DeviceId = input.ReadString();
            break;
          }
          case 170: {
            Picurl = input.ReadString();
            break;
          }
          case 178: {
            // Replaces any earlier NewToken with the freshly read bytes.
            NewToken = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

}
