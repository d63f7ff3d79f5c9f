using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using MoonCommonLib;
using UnityEngine;

/// <summary>
/// Reads game files into native memory and hands them out as streams; the stream frees the memory
/// when disposed. The bytes block of a published build is the Bytes folder of the data folder,
/// where a file is known by the hash of "Assets/Resources/" plus its path under Bytes.
/// </summary>
public static class MNativeFileWrapper
{
    /// <summary>The asset states of the loader (ABManager refers to them as MAssetStatus).</summary>
    public enum AssetStatus
    {
    }

    private sealed class NativeStream : UnmanagedMemoryStream
    {
        private IntPtr _memory;

        public unsafe NativeStream(IntPtr memory, long length)
            : base((byte*)memory.ToPointer(), length)
        {
            _memory = memory;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (_memory != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_memory);
                _memory = IntPtr.Zero;
            }
        }
    }

    private static HashSet<uint> _blockHashes = null;

    private static string BlockRoot
    {
        get { return Path.Combine(Application.dataPath, "Bytes"); }
    }

    public static void Init()
    {
        _blockHashes = null;
    }

    public static void Uninit()
    {
        _blockHashes = null;
    }

    /// <summary>Null when the file is not there or cannot be read.</summary>
    public static UnmanagedMemoryStream ReadFileStream(string path)
    {
        if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
        byte[] bytes;
        try
        {
            bytes = File.ReadAllBytes(path);
        }
        catch (IOException)
        {
            return null;
        }
        IntPtr memory = Marshal.AllocHGlobal(Math.Max(1, bytes.Length));
        Marshal.Copy(bytes, 0, memory, bytes.Length);
        return new NativeStream(memory, bytes.Length);
    }

    /// <summary>name is the path under the block, e.g. "Table/ItemTable.bytes".</summary>
    public static UnmanagedMemoryStream ReadBytesBlockStream(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        return ReadFileStream(Path.Combine(BlockRoot, name));
    }

    public static bool IsBytesExistInBlock(uint hash)
    {
        if (_blockHashes == null)
        {
            _blockHashes = new HashSet<uint>();
            string root = BlockRoot;
            if (Directory.Exists(root))
            {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    string rel = file.Substring(root.Length + 1).Replace('\\', '/');
                    _blockHashes.Add(MCommonFunctions.GetHash("Assets/Resources/" + rel));
                }
            }
        }
        return _blockHashes.Contains(hash);
    }
}
