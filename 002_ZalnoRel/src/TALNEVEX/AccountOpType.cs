/*
 * Defines a protobuf-mapped enum of account operations (none, delete and resume), where each
 * OriginalName attribute keeps the wire name for reflection.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
    /// <summary>
    /// <summary>账号操作类型</summary>
    /// </summary>
    public enum AccountOpType {
        /// <summary>
        /// Zero is the protobuf default, so an unset field reads as no operation.
        /// </summary>
        [pbr::OriginalName("Account_Op_None")] AccountOpNone = 0,
        /// <summary>
        /// <summary>注销</summary>
        /// </summary>
        [pbr::OriginalName("Account_Op_Delete")] AccountOpDelete = 1,
        /// <summary>
        /// <summary>恢复</summary>
        /// </summary>
        [pbr::OriginalName("Account_Op_Resume")] AccountOpResume = 2,
    }
}
