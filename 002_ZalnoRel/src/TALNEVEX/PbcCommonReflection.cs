/*
 * Builds, once per process, the Protobuf FileDescriptor for pbc_common.proto and links its message
 * types to C# classes in the TALNEVEX namespace. The static constructor decodes an embedded Base64
 * text into descriptor bytes. It then hands those bytes to FileDescriptor.FromGeneratedCode
 * together with EnumcUnclassifiedReflection's descriptor as the single dependency and a table of
 * CLR types, parsers and property names. The result is stored in a private static field and
 * exposed through the Descriptor property. The first read of that property triggers all of this
 * work, and later reads return the same object.
 */
namespace TALNEVEX
{
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;
    using scg = global::System.Collections.Generic;
    /// <summary>Holder for reflection information generated from pbc_common.proto</summary>
    public static class PbcCommonReflection {

        #region Descriptor
        /// <summary>File descriptor for pbc_common.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // Reading this getter is the first touch of the class, so the CLR runs the static
            // constructor before the value is returned. Callers therefore see a built descriptor.
            // If that constructor threw, this read and every later read throw
            // TypeInitializationException instead. Descriptor.MessageTypes lists the file's
            // messages in declaration order, matching the order of the type table below.
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned only inside the static constructor. The runtime runs that constructor at most
        /// once and holds its own lock while doing so, so reads through Descriptor need no extra
        /// synchronization. Every caller shares the one FileDescriptor instance built there.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// The steps must stay in this order. The bytes have to exist before parsing.
        /// EnumcUnclassifiedReflection.Descriptor is read while the argument list is evaluated,
        /// which runs that class's static constructor first, so the dependency is fully built
        /// before references into it are resolved. Any exception thrown here leaves the whole class
        /// unusable for the life of the process.
        /// </summary>
        static PbcCommonReflection() {
            // string.Concat joins the fixed chunks into one Base64 text before decoding; the split
            // into chunks only keeps source lines short and does not change the bytes.
            // Convert.FromBase64String throws FormatException on an illegal character or bad
            // padding. Inside a static constructor, that surfaces as TypeInitializationException
            // on first use. The decoded bytes must form a serialized FileDescriptorProto. Editing
            // the text by hand, or changing it without updating the type table below, breaks the
            // positional pairing that FromGeneratedCode relies on.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChBwYmNfY29tbW9uLnByb3RvEgRLS1NHGhhlbnVtY191bmNsYXNzaWZpZWQu",
                  "cHJvdG8ilQEKEVNob3dUaXBUb1JvbGVEYXRhEhgKEHN0cmluZ190YWJsZV9r",
                  "ZXkYASABKAwSFQoNc2hvd190aXBfdHlwZRgCIAEoBRINCgVjb2xvchgDIAEo",
                  "BRIRCglzaG93X3RpbWUYBCABKAUSLQoEYXJncxgFIAEoCzIfLktLU0cuTG9j",
                  "YWxpemF0aW9uTmFtZUNvbnRhaW5lciJnCgtBbm5vdW5jZU1zZxIxChFsb2Nh",
                  "bGl6YXRpb25fbmFtZRgBIAEoCzIWLktLU0cuTG9jYWxpemF0aW9uTmFtZRIl",
                  "CgtleHRyYV9wYXJhbRgCIAEoCzIQLktLU0cuRXh0cmFQYXJhbSI1CgtTeW5j",
                  "VGltZVJlcxITCgtzZXJ2ZXJfdGltZRgBIAEoBBIRCgl0aW1lX3pvbmUYAiAB",
                  "KAUiCQoHTnVsbEFyZyIqCgdOdWxsUmVzEh8KBnJlc3VsdBgBIAEoDjIPLktL",
                  "U0cuRXJyb3JDb2RlIkAKEFN5bmNHYW1lVGltZURhdGESEwoLdGltZV9vZmZz",
                  "ZXQYASABKAUSFwoPb3Blbl9zZXJ2ZXJ0aW1lGAIgASgEIhoKCVBCQ3VpbnQ2",
                  "NBINCgV2YWx1ZRgBIAEoBCIaCglQQkN1aW50MzISDQoFdmFsdWUYASABKA0i",
                  "TgoQSGludE5vdGlmeU1TRGF0YRIpCgtzeXN0ZW1fdHlwZRgBIAEoDjIULktL",
                  "U0cuRW51bVN5c3RlbVR5cGUSDwoHaXNfaGludBgCIAEoCCIwCg5SZWRQb2lu",
                  "dE5vdGlmeRIeCgZub3RpZnkYASADKAsyDi5LS1NHLlJlZFBvaW50IisKCFJl",
                  "ZFBvaW50EhAKCG1vZHVsZWlkGAEgASgNEg0KBWNvdW50GAIgASgNIloKF09w",
                  "ZXJhdGVHZW5lcmFsUmVjb3JkQXJnEhQKDG9wZXJhdGVfdHlwZRgBIAEoDRIL",
                  "CgNrZXkYAiABKAkSDQoFdmFsdWUYAyABKAwSDQoFbXRpbWUYBCABKAQiVQoX",
                  "T3BlcmF0ZUdlbmVyYWxSZWNvcmRSZXMSHgoFZXJyb3IYASABKA4yDy5LS1NH",
                  "LkVycm9yQ29kZRILCgNrZXkYAiABKAkSDQoFdmFsdWUYAyABKAkiMQoQTWFw",
                  "VWludDY0VG9JbnQzMhINCgVmaXJzdBgBIAEoBBIOCgZzZWNvbmQYAiABKAUi",
                  "KAoVUm9sZVJlY29ubmVjdFRvTXNEYXRhEg8KB3JvbGVfaWQYASABKAQiRwoY",
                  "UmVnaXN0ZXJNYXN0ZXJTZXJ2ZXJEYXRhEhAKCHNlcnZlcmlkGAEgASgNEgsK",
                  "A2FwcBgCIAEoDRIMCgRwbGF0GAMgASgNIkAKD1NhdmVNc1JlY29yZEFyZxIe",
                  "CgRkYXRhGAEgASgLMhAuS0tTRy5TdHJpbmdQYWlyEg0KBW10aW1lGAIgASgE",
                  "IjEKD1NhdmVNc1JlY29yZFJlcxIeCgVlcnJvchgBIAEoDjIPLktLU0cuRXJy",
                  "b3JDb2RlIigKClN0cmluZ1BhaXISCwoDa2V5GAEgASgJEg0KBXZhbHVlGAIg",
                  "ASgMIisKD1JlZ2lzdGVyTnVtVG9NcxIYChByZWdpc3Rlcl9hY2NvdW50GAEg",
                  "ASgNIiAKDVdoaWxlTGlzdERhdGESDwoHb3BlbmlkcxgBIAMoCSItChhHZXRX",
                  "aGl0ZUxpc3RGcm9tTG9naW5BcmcSEQoJc2VydmVyX2lkGAEgASgNIkwKGEdl",
                  "dFdoaXRlTGlzdEZyb21Mb2dpblJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NH",
                  "LkVycm9yQ29kZRIPCgdvcGVuaWRzGAIgAygJIjsKFENoZWNrU3RyaW5nVXNh",
                  "YmxlQXJnEhAKCHN0cl9idWZmGAEgASgMEhEKCWRlbGF5X3JwYxgCIAEoDSI3",
                  "ChRDaGVja1N0cmluZ1VzYWJsZVJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NH",
                  "LkVycm9yQ29kZSLiAQoTQ2xpZW50QVNNSWFkSW5mb0FyZxIPCgdyb2xlX2lk",
                  "GAEgASgEEhMKC2F0dHJpYnV0aW9uGAIgASgFEhAKCG9yZ19uYW1lGAMgASgJ",
                  "EhMKC2NhbXBhaWduX2lkGAQgASgFEhUKDWNhbXBhaWduX25hbWUYBSABKAkS",
                  "FwoPY29udmVyc2lvbl9kYXRlGAYgASgJEhIKCmNsaWNrX2RhdGUYByABKAkS",
                  "EgoKYWRncm91cF9pZBgIIAEoBRIUCgxhZGdyb3VwX25hbWUYCSABKAkSEAoI",
                  "a2V5X3dvcmQYCiABKAkiOQoTQ2xpZW50QVNNSWFkSW5mb1JlcxIiCgllcnJv",
                  "cmNvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZSJGChdTZXJ2ZXJSZWNvcmRT",
                  "YXZlVG9EYkFyZxILCgNrZXkYASABKAkSDwoHY29udGVudBgCIAEoDBINCgVt",
                  "dGltZRgDIAEoBCI+ChdTZXJ2ZXJSZWNvcmRTYXZlVG9EYlJlcxIjCgplcnJv",
                  "cl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUiDwoNS2FwdWxhU2lnbkFy",
                  "ZyI1Cg1LYXB1bGFTaWduUmVzEiQKBHNpZ24YASABKAsyFi5LS1NHLkxvY2Fs",
                  "aXphdGlvbk5hbWUiFAoSUmVhZEthcHVsYUFzc2lzQXJnIjUKElJlYWRLYXB1",
                  "bGFBc3Npc1JlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSIo",
                  "ChJSb2xlTGVhdmVTdGF0ZURhdGESEgoKc3RhdGVfdHlwZRgBIAEoBSJ1ChZO",
                  "cGNUYWxrU2NyaXB0RXZlbnREYXRhEhIKCmV2ZW50X3R5cGUYASABKAkSDwoH",
                  "bnBjX3VpZBgCIAEoBBIPCgdyb2xlX2lkGAMgASgEEiUKBXBhcmFtGAQgAygL",
                  "MhYuS0tTRy5Db21tb25NdWx0aVBhcmFtIjkKEENvbW1vbk11bHRpUGFyYW0S",
                  "EQoJZmxvYXRfYXJnGAEgASgCEhIKCnN0cmluZ19hcmcYAiABKAkiVQoQTG9j",
                  "YWxpemF0aW9uTmFtZRIoCgR0eXBlGAEgASgOMhouS0tTRy5Mb2NhbGl6YXRp",
                  "b25OYW1lVHlwZRIKCgJpZBgCIAEoDRILCgNzdHIYAyABKAkiTAoZTG9jYWxp",
                  "emF0aW9uTmFtZUNvbnRhaW5lchIvCg9sb2NhbF9uYW1lX2xpc3QYASADKAsy",
                  "Fi5LS1NHLkxvY2FsaXphdGlvbk5hbWUiMwoMVGFibGVWZXJEYXRhEiMKBnRh",
                  "YmxlcxgBIAMoCzITLktLU0cuVGFibGVIYXNoRGF0YSJKCg1UYWJsZUhhc2hE",
                  "YXRhEhIKCnRhYmxlX25hbWUYASABKAkSEgoKaGFzaF92YWx1ZRgCIAEoBBIR",
                  "CgloYXNoX3RpbWUYAyABKAQiGQoIUEJ1aW50MzISDQoFdmFsdWUYASABKA0i",
                  "GQoIUEJ1aW50NjQSDQoFdmFsdWUYASABKAQiGAoHUEJpbnQ2NBINCgV2YWx1",
                  "ZRgBIAEoAyIYCgdQQmludDMyEg0KBXZhbHVlGAEgASgFImgKCkV4dHJhUGFy",
                  "YW0SDAoEdHlwZRgBIAEoBRIeCgdwYXJhbTMyGAIgAygLMg0uS0tTRy5QQmlu",
                  "dDMyEh4KB3BhcmFtNjQYAyADKAsyDS5LS1NHLlBCaW50NjQSDAoEbmFtZRgE",
                  "IAMoCSImCg9VcGdyYWRlTGV2ZWxBcmcSEwoLYmFzZV9vcl9qb2IYASABKAgi",
                  "MgoPVXBncmFkZUxldmVsUmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJy",
                  "b3JDb2RlIigKDVNob3dFcnJvckNvZGUSFwoPZXJyb3JfdGFibGVfa2V5GAEg",
                  "ASgJIl0KDURheUFjdGl2ZUluZm8SGAoQbGFzdF91cGRhdGVfdGltZRgBIAEo",
                  "AxIZChF0b2RheV9sb2dpbl9yb2xlcxgCIAMoAxIXCg9kYXlfYWN0aXZlX251",
                  "bXMYAyADKAMiKQoSRHVuZ2VvbnNQYXNzZWRJbmZvEhMKC2R1bmdlb25faWRz",
                  "GAEgAygFIisKDlNldE9uY2VEYXRhQXJnEgsKA2tleRgBIAEoBRIMCgRmbGFn",
                  "GAIgASgIIjEKDlNldE9uY2VEYXRhUmVzEh8KBnJlc3VsdBgBIAEoDjIPLktL",
                  "U0cuRXJyb3JDb2RlIlUKDEZBUVJlcG9ydEFyZxISCgppc19tYXRjaGVkGAEg",
                  "ASgIEhAKCHF1ZXN0aW9uGAIgASgMEg4KBmFuc3dlchgDIAEoDBIPCgdjb250",
                  "ZW50GAQgASgMIi8KDEZBUVJlcG9ydFJlcxIfCgZyZXN1bHQYASABKA4yDy5L",
                  "S1NHLkVycm9yQ29kZSIuChBTZXRDb21tb25EYXRhQXJnEgsKA2tleRgBIAEo",
                  "BRINCgV2YWx1ZRgCIAEoAyIzChBTZXRDb21tb25EYXRhUmVzEh8KBnJlc3Vs",
                  "dBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIjIKEU1hcFVpbnQzMlRvVWludDY0",
                  "Eg0KBWZpcnN0GAEgASgNEg4KBnNlY29uZBgCIAEoBCIvCg5QYWlySW50NjRJ",
                  "bnQ2NBINCgVmaXJzdBgBIAEoAxIOCgZzZWNvbmQYAiABKAMiOgoQUmVwZWF0",
                  "UGFpckludEludBImCgxyZXBlYXRfcGFpcnMYASADKAsyEC5LS1NHLlBhaXJJ",
                  "bnRJbnQiKwoKUGFpckludEludBINCgVmaXJzdBgBIAEoBRIOCgZzZWNvbmQY",
                  "AiABKAUiVQoQU1FMRXhlY0NvbW1vbkFyZxILCgNzcWwYASABKAkSDgoGcnBj",
                  "X2lkGAIgASgNEhIKCnF1ZXJ5X3R5cGUYAyABKAUSEAoIbWFpbF91aWQYBCAB",
                  "KAQiMwoQU1FMRXhlY0NvbW1vblJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NH",
                  "LkVycm9yQ29kZSI2ChhTZXRSZWRQb2ludENvbW1vbkRhdGFBcmcSCwoDa2V5",
                  "GAEgASgFEg0KBXZhbHVlGAIgASgDIj8KGFNldFJlZFBvaW50Q29tbW9uRGF0",
                  "YVJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUiUwoN",
                  "QWN0aXZpdHlTdGF0ZRIVCg1hY3Rpdml0eV90eXBlGAEgASgFEhMKC2FjdGl2",
                  "aXR5X2lkGAIgASgFEhYKDmFjdGl2aXR5X3N0YXRlGAMgASgFIi4KEkdldFRp",
                  "bWVHaWZ0SW5mb0FyZxIYChBsYXN0X3VwZGF0YV90aW1lGAEgASgNIloKEkdl",
                  "dFRpbWVHaWZ0SW5mb1JlcxIYChBsYXN0X3VwZGF0ZV90aW1lGAEgASgNEioK",
                  "DmdpZnRfaW5mb19saXN0GAIgAygLMhIuS0tTRy5UaW1lR2lmdEluZm8ipwEK",
                  "DFRpbWVHaWZ0SW5mbxIPCgdtYWluX2lkGAEgASgFEhAKCGdyb3VwX2lkGAIg",
                  "ASgFEhMKC2Z1bmN0aW9uX2lkGAMgASgFEhUKDXRpbWVfbGltaXRfaWQYBCAB",
                  "KAUSFQoNYWN0aXZpdHlfbmFtZRgFIAEoCRIMCgRzb3J0GAYgASgFEhQKDGdp",
                  "ZnRfaWRfbGlzdBgHIAMoBRINCgVzdGF0ZRgIIAEoBUICSANiBnByb3RvMw=="));
            // FromGeneratedCode parses the bytes and resolves type references against the
            // dependency array. It then pairs message descriptors with these entries purely by
            // position: the first message gets ShowTipToRoleData, and so on through TimeGiftInfo.
            // Each string array lists CLR property names in field order, and the library finds
            // those properties by name, so a misspelled or misplaced name breaks field access.
            // ActivityState_ carries an underscore because C# forbids a member named after its
            // enclosing type. The outer null means no top-level enums, and the trailing nulls mean
            // no oneofs or nested types. NullArg, KapulaSignArg and ReadKapulaAssisArg have no
            // fields.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ShowTipToRoleData), global::TALNEVEX.ShowTipToRoleData.Parser, new[]{ "StringTableKey", "ShowTipType", "Color", "ShowTime", "Args" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AnnounceMsg), global::TALNEVEX.AnnounceMsg.Parser, new[]{ "LocalizationName", "ExtraParam" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncTimeRes), global::TALNEVEX.SyncTimeRes.Parser, new[]{ "ServerTime", "TimeZone" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NullArg), global::TALNEVEX.NullArg.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NullRes), global::TALNEVEX.NullRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncGameTimeData), global::TALNEVEX.SyncGameTimeData.Parser, new[]{ "TimeOffset", "OpenServertime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PBCuint64), global::TALNEVEX.PBCuint64.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PBCuint32), global::TALNEVEX.PBCuint32.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.HintNotifyMSData), global::TALNEVEX.HintNotifyMSData.Parser, new[]{ "SystemType", "IsHint" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RedPointNotify), global::TALNEVEX.RedPointNotify.Parser, new[]{ "Notify" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RedPoint), global::TALNEVEX.RedPoint.Parser, new[]{ "Moduleid", "Count" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OperateGeneralRecordArg), global::TALNEVEX.OperateGeneralRecordArg.Parser, new[]{ "OperateType", "Key", "Value", "Mtime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OperateGeneralRecordRes), global::TALNEVEX.OperateGeneralRecordRes.Parser, new[]{ "Error", "Key", "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MapUint64ToInt32), global::TALNEVEX.MapUint64ToInt32.Parser, new[]{ "First", "Second" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleReconnectToMsData), global::TALNEVEX.RoleReconnectToMsData.Parser, new[]{ "RoleId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RegisterMasterServerData), global::TALNEVEX.RegisterMasterServerData.Parser, new[]{ "Serverid", "App", "Plat" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveMsRecordArg), global::TALNEVEX.SaveMsRecordArg.Parser, new[]{ "Data", "Mtime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveMsRecordRes), global::TALNEVEX.SaveMsRecordRes.Parser, new[]{ "Error" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.StringPair), global::TALNEVEX.StringPair.Parser, new[]{ "Key", "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RegisterNumToMs), global::TALNEVEX.RegisterNumToMs.Parser, new[]{ "RegisterAccount" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WhileListData), global::TALNEVEX.WhileListData.Parser, new[]{ "Openids" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetWhiteListFromLoginArg), global::TALNEVEX.GetWhiteListFromLoginArg.Parser, new[]{ "ServerId" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetWhiteListFromLoginRes), global::TALNEVEX.GetWhiteListFromLoginRes.Parser, new[]{ "Result", "Openids" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CheckStringUsableArg), global::TALNEVEX.CheckStringUsableArg.Parser, new[]{ "StrBuff", "DelayRpc" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CheckStringUsableRes), global::TALNEVEX.CheckStringUsableRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ClientASMIadInfoArg), global::TALNEVEX.ClientASMIadInfoArg.Parser, new[]{ "RoleId", "Attribution", "OrgName", "CampaignId", "CampaignName", "ConversionDate", "ClickDate", "AdgroupId", "AdgroupName", "KeyWord" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ClientASMIadInfoRes), global::TALNEVEX.ClientASMIadInfoRes.Parser, new[]{ "Errorcode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ServerRecordSaveToDbArg), global::TALNEVEX.ServerRecordSaveToDbArg.Parser, new[]{ "Key", "Content", "Mtime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ServerRecordSaveToDbRes), global::TALNEVEX.ServerRecordSaveToDbRes.Parser, new[]{ "ErrorCode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.KapulaSignArg), global::TALNEVEX.KapulaSignArg.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.KapulaSignRes), global::TALNEVEX.KapulaSignRes.Parser, new[]{ "Sign" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReadKapulaAssisArg), global::TALNEVEX.ReadKapulaAssisArg.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReadKapulaAssisRes), global::TALNEVEX.ReadKapulaAssisRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleLeaveStateData), global::TALNEVEX.RoleLeaveStateData.Parser, new[]{ "StateType" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NpcTalkScriptEventData), global::TALNEVEX.NpcTalkScriptEventData.Parser, new[]{ "EventType", "NpcUid", "RoleId", "Param" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CommonMultiParam), global::TALNEVEX.CommonMultiParam.Parser, new[]{ "FloatArg", "StringArg" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LocalizationName), global::TALNEVEX.LocalizationName.Parser, new[]{ "Type", "Id", "Str" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LocalizationNameContainer), global::TALNEVEX.LocalizationNameContainer.Parser, new[]{ "LocalNameList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TableVerData), global::TALNEVEX.TableVerData.Parser, new[]{ "Tables" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TableHashData), global::TALNEVEX.TableHashData.Parser, new[]{ "TableName", "HashValue", "HashTime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PBuint32), global::TALNEVEX.PBuint32.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PBuint64), global::TALNEVEX.PBuint64.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PBint64), global::TALNEVEX.PBint64.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PBint32), global::TALNEVEX.PBint32.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ExtraParam), global::TALNEVEX.ExtraParam.Parser, new[]{ "Type", "Param32", "Param64", "Name" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpgradeLevelArg), global::TALNEVEX.UpgradeLevelArg.Parser, new[]{ "BaseOrJob" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpgradeLevelRes), global::TALNEVEX.UpgradeLevelRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ShowErrorCode), global::TALNEVEX.ShowErrorCode.Parser, new[]{ "ErrorTableKey" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DayActiveInfo), global::TALNEVEX.DayActiveInfo.Parser, new[]{ "LastUpdateTime", "TodayLoginRoles", "DayActiveNums" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DungeonsPassedInfo), global::TALNEVEX.DungeonsPassedInfo.Parser, new[]{ "DungeonIds" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetOnceDataArg), global::TALNEVEX.SetOnceDataArg.Parser, new[]{ "Key", "Flag" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetOnceDataRes), global::TALNEVEX.SetOnceDataRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FAQReportArg), global::TALNEVEX.FAQReportArg.Parser, new[]{ "IsMatched", "Question", "Answer", "Content" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FAQReportRes), global::TALNEVEX.FAQReportRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetCommonDataArg), global::TALNEVEX.SetCommonDataArg.Parser, new[]{ "Key", "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetCommonDataRes), global::TALNEVEX.SetCommonDataRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MapUint32ToUint64), global::TALNEVEX.MapUint32ToUint64.Parser, new[]{ "First", "Second" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PairInt64Int64), global::TALNEVEX.PairInt64Int64.Parser, new[]{ "First", "Second" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RepeatPairIntInt), global::TALNEVEX.RepeatPairIntInt.Parser, new[]{ "RepeatPairs" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PairIntInt), global::TALNEVEX.PairIntInt.Parser, new[]{ "First", "Second" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SQLExecCommonArg), global::TALNEVEX.SQLExecCommonArg.Parser, new[]{ "Sql", "RpcId", "QueryType", "MailUid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SQLExecCommonRes), global::TALNEVEX.SQLExecCommonRes.Parser, new[]{ "Result" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetRedPointCommonDataArg), global::TALNEVEX.SetRedPointCommonDataArg.Parser, new[]{ "Key", "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetRedPointCommonDataRes), global::TALNEVEX.SetRedPointCommonDataRes.Parser, new[]{ "ErrorCode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ActivityState), global::TALNEVEX.ActivityState.Parser, new[]{ "ActivityType", "ActivityId", "ActivityState_" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTimeGiftInfoArg), global::TALNEVEX.GetTimeGiftInfoArg.Parser, new[]{ "LastUpdataTime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTimeGiftInfoRes), global::TALNEVEX.GetTimeGiftInfoRes.Parser, new[]{ "LastUpdateTime", "GiftInfoList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TimeGiftInfo), global::TALNEVEX.TimeGiftInfo.Parser, new[]{ "MainId", "GroupId", "FunctionId", "TimeLimitId", "ActivityName", "Sort", "GiftIdList", "State" }, null, null, null)
                }));
        }
        #endregion
    }
}
