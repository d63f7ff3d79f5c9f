// Stands in for the Unity engine (small helper types: RectOffset, ISerializationCallbackReceiver, TouchScreenKeyboard, RangeInt, Ping, ComputeBuffer).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public interface ISerializationCallbackReceiver { void OnBeforeSerialize(); void OnAfterDeserialize(); }

    [Serializable]
    public class RectOffset
    {
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
        public Rect Add(Rect rect) { return new Rect(rect.x - left, rect.y - top, rect.width + horizontal, rect.height + vertical); }
        public Rect Remove(Rect rect) { return new Rect(rect.x + left, rect.y + top, rect.width - horizontal, rect.height - vertical); }
        public override string ToString() { return string.Format("RectOffset (l:{0} r:{1} t:{2} b:{3})", left, right, top, bottom); }
    }

    public enum TouchScreenKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress, NintendoNetworkAccount, Social, Search }
    public class TouchScreenKeyboard
    {
        public enum Status { Visible, Done, Canceled, LostFocus }
        public static bool isSupported { get { return false; } }
        public static bool visible { get { return false; } }
        public static Rect area { get { return new Rect(); } }
        public string text { get; set; } = "";
        public bool active { get; set; }
        public bool done { get { return status != Status.Visible; } }
        public Status status { get; private set; } = Status.Done;
        public int characterLimit { get; set; }
        public RangeInt selection { get; set; }
        /// <summary>
        /// Status starts at Done, so done is true at once, where Unity's keyboard stays Visible
        /// until the user finishes.
        /// </summary>
        public static TouchScreenKeyboard Open(string text) { return new TouchScreenKeyboard { text = text }; }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder, int characterLimit) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure) { return Open(text); }
    }
    public struct RangeInt { public int start; public int length; public RangeInt(int start, int length) { this.start = start; this.length = length; } public int end { get { return start + length; } } }

    public sealed class Ping
    {
        public Ping(string address) { ip = address; }
        /// <summary>
        /// No ping is sent: isDone is true at once and time stays -1, where Unity measures a reply.
        /// </summary>
        public bool isDone { get { return true; } }
        public int time { get { return -1; } }
        public string ip { get; private set; }
    }
    public sealed class ComputeBuffer : IDisposable
    {
        Array m_Data;
        public ComputeBuffer(int count, int stride) { this.count = count; this.stride = stride; }
        public int count { get; private set; }
        public int stride { get; private set; }
        /// <summary>
        /// SetData keeps the caller's array instead of copying it as Unity does, so later edits
        /// show in GetData.
        /// </summary>
        public void SetData(Array data) { m_Data = data; }
        public void GetData(Array data) { if (m_Data != null) Array.Copy(m_Data, data, Math.Min(data.Length, m_Data.Length)); }
        public void Release() { }
        public void Dispose() { }
    }
}
