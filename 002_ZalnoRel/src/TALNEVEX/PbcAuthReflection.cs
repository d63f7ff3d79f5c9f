/*
 * Builds and holds the protobuf file descriptor for the eight message types registered below,
 * which reflection and JSON formatting use to find their fields. The static constructor decodes
 * the embedded Base64 descriptor bytes, links them to the two descriptors they depend on, and
 * binds each listed CLR type, parser and property-name list to a message in that descriptor.
 * Descriptor then only returns the stored result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace TALNEVEX {

  #region Messages

  #endregion
}
#endregion Designer generated code

namespace TALNEVEX
{
  public static class PbcAuthReflection
  {
    /// <summary>
    /// Set once by the static constructor and not changed after that; the runtime runs that
    /// constructor before the first read of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor
    {
      get
      {
        return descriptor;
      }
    }

    static PbcAuthReflection()
    {
      // If this text cannot be decoded, the static constructor throws and every later use of the
      // class fails with TypeInitializationException.
      byte[] descriptorData = System.Convert.FromBase64String(
          string.Concat("Cg5wYmNfYXV0aC5wcm90bxIES0tTRxoYZW51bWNfdW5jbGFzc2lmaWVkLnByb3Rv",
            "GhZwYmNfdW5jbGFzc2lmaWVkLnByb3RvInQKFVF1ZXJ5VW5pcXVlUm9sZUlE",
            "c0FyZxIRCglzZXJ2ZXJfaWQYASABKAUSDQoFcnBjaWQYAiABKA0SEAoId2Fu",
            "dF9udW0YAyABKAUSJwoJcm9sZV9pbmZvGAQgASgLMhQuS0tTRy5Sb2xlQ3Jl",
            "YXRlSW5mbyI5ChVRdWVyeVVuaXF1ZVJvbGVJRHNSZXMSEwoLc3RhcnRfaW5k",
            "ZXgYASABKAQSCwoDbGVuGAIgASgFInYKDlJvbGVDcmVhdGVJbmZvEgsKA3Nl",
            "eBgBIAEoBRIMCgR0eXBlGAIgASgFEg4KBmV5ZV9pZBgDIAEoBRIPCgdoYWly",
            "X2lkGAQgASgFEhIKCnJvbGVfaW5kZXgYBSABKAUSFAoMZXllX3N0eWxlX2lk",
            "GAYgASgFIqoBCgpDZXJ0aWZ5QXJnEg0KBXRva2VuGAEgASgMEg8KB2FjY291",
            "bnQYAiABKAkSEAoIcGFzc3dvcmQYAyABKAkSHQoEdHlwZRgEIAEoDjIPLktL",
            "U0cuTG9naW5UeXBlEgoKAnBmGAUgASgJEg4KBm9wZW5pZBgGIAEoCRIeCgZw",
            "bGF0aWQYByABKA4yDi5LS1NHLlBsYXRUeXBlEg8KB3ZlcnNpb24YCCABKAki",
            "nAEKCkNlcnRpZnlSZXMSEgoKbG9naW5Ub2tlbhgBIAEoDBIRCgl1c2VycGhv",
            "bmUYAiABKAkSEwoLbG9naW56b25laWQYAyABKA0SHgoFZXJyb3IYBCABKA4y",
            "Dy5LS1NHLkVycm9yQ29kZRILCgN0YWcYBSABKA0SJQoHYmFuaW5mbxgGIAEo",
            "CzIULktLU0cuUGxhdEJhbkFjY291bnQiHgoMTWFpbnRhaW5EYXRhEg4KBmlz",
            "X3NldBgBIAEoCCKtAQoPUXVlcnlHYXRlTmV3UmVzEioKDXJlY29tbWFuZGdh",
            "dGUYASABKAsyEy5LS1NHLkxvZ2luR2F0ZURhdGESJQoHc2VydmVycxgCIAMo",
            "CzIULktLU0cuU2VsZlNlcnZlckRhdGESJwoKYWxsc2VydmVycxgDIAMoCzIT",
            "LktLU0cuTG9naW5HYXRlRGF0YRIeCgVlcnJvchgEIAEoDjIPLktLU0cuRXJy",
            "b3JDb2RlIoEBCg9RdWVyeUdhdGVOZXdBcmcSDQoFdG9rZW4YASABKAwSDwoH",
            "YWNjb3VudBgCIAEoCRIdCgR0eXBlGAMgASgOMg8uS0tTRy5Mb2dpblR5cGUS",
            "HgoGcGxhdGlkGAQgASgOMg4uS0tTRy5QbGF0VHlwZRIPCgd2ZXJzaW9uGAUg",
            "ASgJQgJIA2IGcHJvdG8z"));
      // Reading the two dependency Descriptor properties runs their static constructors first, so
      // they exist before this one is built. The type entries must follow the message order in the
      // descriptor bytes, and each name array lists property names in field order, such as Sex
      // through EyeStyleId for RoleCreateInfo; the null arguments mean no top-level enums, oneofs,
      // nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryUniqueRoleIDsArg), global::TALNEVEX.QueryUniqueRoleIDsArg.Parser, new[]{ "ServerId", "Rpcid", "WantNum", "RoleInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryUniqueRoleIDsRes), global::TALNEVEX.QueryUniqueRoleIDsRes.Parser, new[]{ "StartIndex", "Len" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleCreateInfo), global::TALNEVEX.RoleCreateInfo.Parser, new[]{ "Sex", "Type", "EyeId", "HairId", "RoleIndex", "EyeStyleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CertifyArg), global::TALNEVEX.CertifyArg.Parser, new[]{ "Token", "Account", "Password", "Type", "Pf", "Openid", "Platid", "Version" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CertifyRes), global::TALNEVEX.CertifyRes.Parser, new[]{ "LoginToken", "Userphone", "Loginzoneid", "Error", "Tag", "Baninfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MaintainData), global::TALNEVEX.MaintainData.Parser, new[]{ "IsSet" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryGateNewRes), global::TALNEVEX.QueryGateNewRes.Parser, new[]{ "Recommandgate", "Servers", "Allservers", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryGateNewArg), global::TALNEVEX.QueryGateNewArg.Parser, new[]{ "Token", "Account", "Type", "Platid", "Version" }, null, null, null)
          }));
    }
  }
}
