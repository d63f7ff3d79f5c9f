/*
 * Builds, on first use, the protobuf file descriptor for the two guild enums, GuildRankScoreType
 * and GuildRoyalType, from embedded Base64 bytes, and exposes it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from enumc_guild.proto</summary>
  public static class EnumcGuildReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Decoding and descriptor construction happen once here. A failure leaves the class unusable
    /// for the rest of the process.
    /// </summary>
    static EnumcGuildReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFlbnVtY19ndWlsZC5wcm90bxIES0tTRyqmAQoSR3VpbGRSYW5rU2NvcmVU",
            "eXBlEhoKFkd1aWxkUmFua1Njb3JlVHlwZU5vbmUQABIbChdHdWlsZFJhbmtT",
            "Y29yZVR5cGVUb3RhbBABEhsKF0d1aWxkUmFua1Njb3JlVHlwZU1hdGNoEAIS",
            "HAoYR3VpbGRSYW5rU2NvcmVUeXBlSHVudGVyEAMSHAoYR3VpbGRSYW5rU2Nv",
            "cmVUeXBlRGlubmVyEAQqWwoOR3VpbGRSb3lhbFR5cGUSFgoSR3VpbGRSb3lh",
            "bFR5cGVOb25lEAASFwoTR3VpbGRSb3lhbFR5cGVGaXJzdBABEhgKFEd1aWxk",
            "Um95YWxUeXBlU2Vjb25kEAJCAkgDYgZwcm90bzM="));
      // Two enum types are bound in order, GuildRankScoreType to the first enum in the data and
      // GuildRoyalType to the second. There are no dependencies and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TALNEVEX.GuildRankScoreType), typeof(global::TALNEVEX.GuildRoyalType), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
