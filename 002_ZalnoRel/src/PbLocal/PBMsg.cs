/*
 * Defines four protobuf message classes for skill playback data: a camera post-effect entry, a
 * colour-gradient change entry, an entry that names a bone, an offset point and a clip, and an
 * effect entry with an XYZ offset and an integer id. Each class keeps private backing fields
 * behind public properties and serializes itself with Google.Protobuf's CodedOutputStream. WriteTo
 * writes only fields that differ from their defaults, and CalculateSize applies the same tests to
 * predict the byte count. MergeFrom(CodedInputStream) reads tags until the input ends and
 * dispatches on the same tag numbers that WriteTo writes. MergeFrom(other) copies only non-default
 * fields, and the static Parser builds empty instances for the library to fill. Descriptors are
 * looked up by position in PblSkillReflection.Descriptor, and the only shared state is each
 * class's static parser.
 */
#pragma warning disable 1591, 0612, 3021
#region 设计器生成的代码

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace PbLocal
{
    #region 相机效果数据
    /// <summary>
    /// 相机效果数据
    /// </summary>
    public sealed class MCameraPostEffectData : pb::IMessage<MCameraPostEffectData>
    {
        /// <summary>
        /// The factory returns a fresh, all-default instance. The library's parse calls fill that
        /// instance through MergeFrom(CodedInputStream), so a parsed message never holds values
        /// left over from another message.
        /// </summary>
        private static readonly pb::MessageParser<MCameraPostEffectData> _parser = new pb::MessageParser<MCameraPostEffectData>(() => new MCameraPostEffectData());

        /// <summary>
        /// DebuggerNonUserCode makes debuggers treat the member as non-user code and step over it.
        /// The same attribute appears on every member in this file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<MCameraPostEffectData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Returns entry 14 of the message types listed in PblSkillReflection's descriptor. If
            // messages are reordered there, this property returns the descriptor of a different
            // message.
            get { return PblSkillReflection.Descriptor.MessageTypes[14]; }
        }

        /// <summary>
        /// Explicit interface implementation, so code that holds only an IMessage gets the same
        /// descriptor as the static property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MCameraPostEffectData()
        {
        }

        /// <summary>
        /// Every field is a bool, float, enum or int value, so plain assignment gives a copy that
        /// is fully independent of the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MCameraPostEffectData(MCameraPostEffectData other) : this()
        {
            useCameraEffect_ = other.useCameraEffect_;
            everyOne_ = other.everyOne_;
            range_ = other.range_;
            at_ = other.at_;
            end_ = other.end_;
            effectType_ = other.effectType_;
            args0_ = other.args0_;
            args1_ = other.args1_;
            index_ = other.index_;
        }

        /// <summary>
        /// Produces an independent copy through the copy constructor. Later changes to either
        /// instance do not affect the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MCameraPostEffectData Clone()
        {
            return new MCameraPostEffectData(this);
        }

        /// <summary>
        /// Each field number combines with a wire type into the one-byte tag used in WriteTo and
        /// MergeFrom: tag = (number &lt;&lt; 3) | wireType. Type 0 is varint, 2 is length-delimited
        /// and 5 is a fixed 32-bit value.
        /// </summary>
        public const int UseCameraEffectFieldNumber = 1;
        private bool useCameraEffect_;
        public const int EveryOneFieldNumber = 2;
        private bool everyOne_;
        public const int RangeFieldNumber = 3;
        private float range_;
        public const int AtFieldNumber = 4;
        private float at_;
        public const int EndFieldNumber = 5;
        private float end_;
        public const int EffectTypeFieldNumber = 6;
        /// <summary>
        /// RadialBlur is the value treated as unset here. WriteTo, CalculateSize, GetHashCode and
        /// MergeFrom(other) all skip EffectType when it equals RadialBlur.
        /// </summary>
        private CameraEffectType effectType_ = CameraEffectType.RadialBlur;
        public const int Args0FieldNumber = 7;
        private float args0_;
        public const int Args1FieldNumber = 8;
        private float args1_;
        public const int IndexFieldNumber = 9;
        private int index_;

        /// <summary>
        ///是否只对自身进行效果
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool UseCameraEffect
        {
            get { return useCameraEffect_; }
            set
            {
                useCameraEffect_ = value;
            }
        }
        /// <summary>
        /// 效果对所有人生效
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool EveryOne
        {
            get { return everyOne_; }
            set
            {
                everyOne_ = value;
            }
        }
        /// <summary>
        /// 效果长度
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Range
        {
            get { return range_; }
            set
            {
                range_ = value;
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float At
        {
            get { return at_; }
            set
            {
                at_ = value;
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float End
        {
            get { return end_; }
            set
            {
                end_ = value;
            }
        }
        /// <summary>
        /// 效果类型
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CameraEffectType EffectType
        {
            get { return effectType_; }
            set
            {
                effectType_ = value;
            }
        }
        /// <summary>
        /// 效果参数1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Args0
        {
            get { return args0_; }
            set
            {
                args0_ = value;
            }
        }
        /// <summary>
        /// 效果参数2
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Args1
        {
            get { return args1_; }
            set
            {
                args1_ = value;
            }
        }
        /// <summary>
        /// 顺序
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Index
        {
            get { return index_; }
            set
            {
                index_ = value;
            }
        }

        /// <summary>
        /// An object of any other type becomes null through 'as', so the typed overload returns
        /// false for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as MCameraPostEffectData);
        }

        /// <summary>
        /// Two reference checks short-circuit first: null gives false and the same instance gives
        /// true. After that all nine fields are compared in field-number order, and the first
        /// difference returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MCameraPostEffectData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (UseCameraEffect != other.UseCameraEffect) return false;
            if (EveryOne != other.EveryOne) return false;
            // Floats are compared with !=, which matches exact values only. 0F and -0F count as
            // equal.
            if (Range != other.Range) return false;
            if (At != other.At) return false;
            if (End != other.End) return false;
            if (EffectType != other.EffectType) return false;
            if (Args0 != other.Args0) return false;
            if (Args1 != other.Args1) return false;
            if (Index != other.Index) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // The hash starts at 1 and XORs in only the fields that differ from their defaults, so
            // an all-default message hashes to 1. Because Boolean.GetHashCode is 1 for true,
            // setting both UseCameraEffect and EveryOne to true gives 1 ^ 1 ^ 1 = 1. Equals still
            // tells such messages apart.
            int hash = 1;
            if (UseCameraEffect != false) hash ^= UseCameraEffect.GetHashCode();
            if (EveryOne != false) hash ^= EveryOne.GetHashCode();
            if (Range != 0F) hash ^= Range.GetHashCode();
            if (At != 0F) hash ^= At.GetHashCode();
            if (End != 0F) hash ^= End.GetHashCode();
            if (EffectType != CameraEffectType.RadialBlur) hash ^= EffectType.GetHashCode();
            if (Args0 != 0F) hash ^= Args0.GetHashCode();
            if (Args1 != 0F) hash ^= Args1.GetHashCode();
            if (Index != 0) hash ^= Index.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            // Renders the message as JSON text through the library's JsonFormatter for logging and
            // debugging. The result is not a wire encoding.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Fields are written in ascending field-number order, and any field at its default is left
        /// out entirely. A reader therefore sees no tag for a zero, false or RadialBlur value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (UseCameraEffect != false)
            {
                // Tag 8 is (1 << 3) | 0: field 1 as a varint. WriteBool then writes one byte with
                // the value 1.
                output.WriteRawTag(8);
                output.WriteBool(UseCameraEffect);
            }
            if (EveryOne != false)
            {
                output.WriteRawTag(16);
                output.WriteBool(EveryOne);
            }
            // -0F also passes this test as unset, so a negative zero is not written and reads back
            // as 0.
            if (Range != 0F)
            {
                // Tag 29 is (3 << 3) | 5: field 3 as a fixed 32-bit value. WriteFloat then writes
                // four little-endian bytes.
                output.WriteRawTag(29);
                output.WriteFloat(Range);
            }
            if (At != 0F)
            {
                output.WriteRawTag(37);
                output.WriteFloat(At);
            }
            if (End != 0F)
            {
                output.WriteRawTag(45);
                output.WriteFloat(End);
            }
            if (EffectType != CameraEffectType.RadialBlur)
            {
                // Tag 48 is (6 << 3) | 0. The enum is sent as a varint of its integer value.
                output.WriteRawTag(48);
                output.WriteEnum((int)EffectType);
            }
            if (Args0 != 0F)
            {
                output.WriteRawTag(61);
                output.WriteFloat(Args0);
            }
            if (Args1 != 0F)
            {
                output.WriteRawTag(69);
                output.WriteFloat(Args1);
            }
            if (Index != 0)
            {
                // Tag 72 is (9 << 3) | 0: field 9 as a varint.
                output.WriteRawTag(72);
                output.WriteInt32(Index);
            }
        }

        /// <summary>
        /// CalculateSize must use the same skip tests as WriteTo, or the computed length and the
        /// written bytes will disagree. Every tag here fits in one byte because every field number
        /// is below 16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (UseCameraEffect != false)
            {
                // One tag byte plus one byte for the bool value.
                size += 1 + 1;
            }
            if (EveryOne != false)
            {
                size += 1 + 1;
            }
            if (Range != 0F)
            {
                // One tag byte plus the four fixed bytes of a float. With Range = 2.5F this adds
                // 5.
                size += 1 + 4;
            }
            if (At != 0F)
            {
                size += 1 + 4;
            }
            if (End != 0F)
            {
                size += 1 + 4;
            }
            if (EffectType != CameraEffectType.RadialBlur)
            {
                // A varint's length depends on its value: 1 byte for values 0–127, 2 bytes up to
                // 16383, and 10 bytes for a negative value.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)EffectType);
            }
            if (Args0 != 0F)
            {
                size += 1 + 4;
            }
            if (Args1 != 0F)
            {
                size += 1 + 4;
            }
            if (Index != 0)
            {
                // For example, Index = 5 adds 1 + 1 = 2, Index = 300 adds 1 + 2 = 3, and Index =
                // -1 adds 1 + 10 = 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
            }
            return size;
        }

        /// <summary>
        /// A null argument is ignored. Only fields that differ from their defaults in other
        /// overwrite this instance, so a merge can never reset a field. For example, if this.Range
        /// is 3 and other.Range is 0, Range stays 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MCameraPostEffectData other)
        {
            if (other == null)
            {
                return;
            }
            if (other.UseCameraEffect != false)
            {
                UseCameraEffect = other.UseCameraEffect;
            }
            if (other.EveryOne != false)
            {
                EveryOne = other.EveryOne;
            }
            if (other.Range != 0F)
            {
                Range = other.Range;
            }
            if (other.At != 0F)
            {
                At = other.At;
            }
            if (other.End != 0F)
            {
                End = other.End;
            }
            if (other.EffectType != CameraEffectType.RadialBlur)
            {
                EffectType = other.EffectType;
            }
            if (other.Args0 != 0F)
            {
                Args0 = other.Args0;
            }
            if (other.Args1 != 0F)
            {
                Args1 = other.Args1;
            }
            if (other.Index != 0)
            {
                Index = other.Index;
            }
        }

        /// <summary>
        /// Fields are not cleared before reading, so any field missing from the input keeps its
        /// current value. If a tag appears more than once, the last value read wins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 once the input is used up, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags that match no case are skipped and their data is dropped. This
                        // includes a known field number sent with a different wire type, such as
                        // field 3 as a varint (tag 24).
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            UseCameraEffect = input.ReadBool();
                            break;
                        }
                    case 16:
                        {
                            EveryOne = input.ReadBool();
                            break;
                        }
                    case 29:
                        {
                            Range = input.ReadFloat();
                            break;
                        }
                    case 37:
                        {
                            At = input.ReadFloat();
                            break;
                        }
                    case 45:
                        {
                            End = input.ReadFloat();
                            break;
                        }
                    case 48:
                        {
                            // Writes the backing field directly. The integer is cast without a
                            // range check, so numbers that CameraEffectType does not name are kept
                            // as they are.
                            effectType_ = (CameraEffectType)input.ReadEnum();
                            break;
                        }
                    case 61:
                        {
                            Args0 = input.ReadFloat();
                            break;
                        }
                    case 69:
                        {
                            Args1 = input.ReadFloat();
                            break;
                        }
                    case 72:
                        {
                            Index = input.ReadInt32();
                            break;
                        }
                }
            }
        }

    }
    #endregion
    #region 技能变色数据
    /// <summary>
    /// 技能变色数据
    /// </summary>
    public sealed class MSkillChangeColorData : pb::IMessage<MSkillChangeColorData>
    {
        /// <summary>
        /// Shared parser whose factory yields an empty instance for the library to fill.
        /// </summary>
        private static readonly pb::MessageParser<MSkillChangeColorData> _parser = new pb::MessageParser<MSkillChangeColorData>(() => new MSkillChangeColorData());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<MSkillChangeColorData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Entry 15 in PblSkillReflection's list of message types. The position must match this
            // class's message there.
            get { return PblSkillReflection.Descriptor.MessageTypes[15]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillChangeColorData()
        {
        }

        /// <summary>
        /// The string is shared by reference. Strings are immutable, so the copy and the source
        /// still change independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillChangeColorData(MSkillChangeColorData other) : this()
        {
            at_ = other.at_;
            end_ = other.end_;
            colorGradientPath_ = other.colorGradientPath_;
            index_ = other.index_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillChangeColorData Clone()
        {
            return new MSkillChangeColorData(this);
        }

        /// <summary>开始时间字段号</summary>
        public const int AtFieldNumber = 1;
        private float at_;

        /// <summary>结束时间字段号</summary>
        public const int EndFieldNumber = 2;
        private float end_;

        /// <summary>渐变路径字段号  string</summary>
        public const int ColorGradientPathFieldNumber = 3;
        /// <summary>
        /// Starts as an empty string rather than null, and the setter refuses null, so the field is
        /// never null.
        /// </summary>
        private string colorGradientPath_ = "";

        /// <summary>顺序字段号</summary>
        public const int IndexFieldNumber = 4;
        private int index_;

        /// <summary>开始时间,毫秒</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float At
        {
            get { return at_; }
            set
            {
                at_ = value;
            }
        }

        /// <summary>结束时间,毫秒</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float End
        {
            get { return end_; }
            set
            {
                end_ = value;
            }
        }

        /// <summary>渐变文件名称</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ColorGradientPath
        {
            get { return colorGradientPath_; }
            set
            {
                // CheckNotNull throws ArgumentNullException for null. This is why the Length reads
                // elsewhere need no null test.
                colorGradientPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>顺序</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Index
        {
            get { return index_; }
            set
            {
                index_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as MSkillChangeColorData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MSkillChangeColorData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (At != other.At) return false;
            if (End != other.End) return false;
            // String != compares characters ordinally, not by reference.
            if (ColorGradientPath != other.ColorGradientPath) return false;
            if (Index != other.Index) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            if (At != 0F) hash ^= At.GetHashCode();
            if (End != 0F) hash ^= End.GetHashCode();
            // An empty path is treated as the default and adds nothing to the hash, which keeps
            // the hash in line with WriteTo's skip rule.
            if (ColorGradientPath.Length != 0) hash ^= ColorGradientPath.GetHashCode();
            if (Index != 0) hash ^= Index.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 13 = (1 &lt;&lt; 3) | 5 and 21 = (2 &lt;&lt; 3) | 5 carry the two floats. Tag 26 =
        /// (3 &lt;&lt; 3) | 2 carries the length-delimited string, and tag 32 = (4 &lt;&lt; 3) | 0
        /// carries Index as a varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (At != 0F)
            {
                output.WriteRawTag(13);
                output.WriteFloat(At);
            }
            if (End != 0F)
            {
                output.WriteRawTag(21);
                output.WriteFloat(End);
            }
            if (ColorGradientPath.Length != 0)
            {
                output.WriteRawTag(26);
                // Writes a varint byte count followed by the UTF-8 bytes of the string.
                output.WriteString(ColorGradientPath);
            }
            if (Index != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(Index);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (At != 0F)
            {
                size += 1 + 4;
            }
            if (End != 0F)
            {
                size += 1 + 4;
            }
            if (ColorGradientPath.Length != 0)
            {
                // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "ab" adds 1 +
                // (1 + 2) = 4, and a single CJK character, which is three UTF-8 bytes, adds 1 + (1
                // + 3) = 5.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ColorGradientPath);
            }
            if (Index != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
            }
            return size;
        }

        /// <summary>
        /// Zero times, a zero Index and an empty path in other leave this instance's values
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MSkillChangeColorData other)
        {
            if (other == null)
            {
                return;
            }
            if (other.At != 0F)
            {
                At = other.At;
            }
            if (other.End != 0F)
            {
                End = other.End;
            }
            if (other.ColorGradientPath.Length != 0)
            {
                ColorGradientPath = other.ColorGradientPath;
            }
            if (other.Index != 0)
            {
                Index = other.Index;
            }
        }

        /// <summary>
        /// Reads until ReadTag returns 0, overwriting each field it finds. Unknown tags are skipped
        /// and lost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 13:
                        {
                            At = input.ReadFloat();
                            break;
                        }
                    case 21:
                        {
                            End = input.ReadFloat();
                            break;
                        }
                    case 26:
                        {
                            // Goes through the setter. ReadString returns a decoded string, so the
                            // null check does not fail here.
                            ColorGradientPath = input.ReadString();
                            break;
                        }
                    case 32:
                        {
                            Index = input.ReadInt32();
                            break;
                        }
                }
            }
        }

    }
    #endregion
    #region 技能屏障数据

    /// <summary>
    /// Holds a time window plus three names: Bone, OffsetPoint and Clip. Fields 1–3 use the same
    /// tags as MSkillChangeColorData, and fields 4 and 5 are strings too.
    /// </summary>
    public sealed class MSkillBarrowData : pb::IMessage<MSkillBarrowData>
    {
        private static readonly pb::MessageParser<MSkillBarrowData> _parser = new pb::MessageParser<MSkillBarrowData>(() => new MSkillBarrowData());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<MSkillBarrowData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Entry 16 in PblSkillReflection's list of message types.
            get { return PblSkillReflection.Descriptor.MessageTypes[16]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillBarrowData()
        {
        }

        /// <summary>
        /// Two floats and three immutable strings, so a field-by-field copy is independent of the
        /// source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillBarrowData(MSkillBarrowData other) : this()
        {
            at_ = other.at_;
            end_ = other.end_;
            bone_ = other.bone_;
            offsetPoint_ = other.offsetPoint_;
            clip_ = other.clip_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillBarrowData Clone()
        {
            return new MSkillBarrowData(this);
        }

        /// <summary>开始时间</summary>
        public const int AtFieldNumber = 1;
        private float at_;

        /// <summary>结束时间</summary>
        public const int EndFieldNumber = 2;
        private float end_;

        /// <summary>绑定</summary>
        public const int BoneFieldNumber = 3;
        /// <summary>
        /// All three strings start empty, which counts as unset for serialization and merging.
        /// </summary>
        private string bone_ = "";

        /// <summary>偏移点</summary>
        public const int OffsetPointFieldNumber = 4;
        private string offsetPoint_ = "";

        /// <summary>片段</summary>
        public const int ClipFieldNumber = 5;
        private string clip_ = "";

        /// <summary>
        /// 开始时间
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float At
        {
            get { return at_; }
            set
            {
                at_ = value;
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float End
        {
            get { return end_; }
            set
            {
                end_ = value;
            }
        }
        /// <summary>
        /// 绑定
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Bone
        {
            get { return bone_; }
            set
            {
                // Throws for null, keeping the invariant that the Length checks in WriteTo,
                // CalculateSize, GetHashCode and MergeFrom rely on.
                bone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>
        /// 偏移点
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string OffsetPoint
        {
            get { return offsetPoint_; }
            set
            {
                offsetPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>
        /// 片段
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Clip
        {
            get { return clip_; }
            set
            {
                clip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as MSkillBarrowData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MSkillBarrowData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (At != other.At) return false;
            if (End != other.End) return false;
            // The three names are compared by value, ordinally.
            if (Bone != other.Bone) return false;
            if (OffsetPoint != other.OffsetPoint) return false;
            if (Clip != other.Clip) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // XOR of the non-default fields, starting from 1. Two equal non-empty strings, such as
            // Bone and Clip with the same text, have equal hashes and cancel each other out.
            int hash = 1;
            if (At != 0F) hash ^= At.GetHashCode();
            if (End != 0F) hash ^= End.GetHashCode();
            if (Bone.Length != 0) hash ^= Bone.GetHashCode();
            if (OffsetPoint.Length != 0) hash ^= OffsetPoint.GetHashCode();
            if (Clip.Length != 0) hash ^= Clip.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 13 and 21 carry the floats. Tags 26, 34 = (4 &lt;&lt; 3) | 2 and 42 = (5 &lt;&lt;
        /// 3) | 2 carry the three strings as length-prefixed UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (At != 0F)
            {
                output.WriteRawTag(13);
                output.WriteFloat(At);
            }
            if (End != 0F)
            {
                output.WriteRawTag(21);
                output.WriteFloat(End);
            }
            if (Bone.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(Bone);
            }
            if (OffsetPoint.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(OffsetPoint);
            }
            if (Clip.Length != 0)
            {
                output.WriteRawTag(42);
                output.WriteString(Clip);
            }
        }

        /// <summary>
        /// Each string adds a tag byte, a length varint and its UTF-8 bytes. At = 0.5F and Bone =
        /// "hand" come to (1 + 4) + (1 + 1 + 4) = 11 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (At != 0F)
            {
                size += 1 + 4;
            }
            if (End != 0F)
            {
                size += 1 + 4;
            }
            if (Bone.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Bone);
            }
            if (OffsetPoint.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(OffsetPoint);
            }
            if (Clip.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Clip);
            }
            return size;
        }

        /// <summary>
        /// Empty names and zero times in other do not overwrite this instance's values. Passing
        /// null does nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MSkillBarrowData other)
        {
            if (other == null)
            {
                return;
            }
            if (other.At != 0F)
            {
                At = other.At;
            }
            if (other.End != 0F)
            {
                End = other.End;
            }
            if (other.Bone.Length != 0)
            {
                Bone = other.Bone;
            }
            if (other.OffsetPoint.Length != 0)
            {
                OffsetPoint = other.OffsetPoint;
            }
            if (other.Clip.Length != 0)
            {
                Clip = other.Clip;
            }
        }

        /// <summary>
        /// Same loop as the other classes. A tag such as 32 (field 4 sent as a varint) matches no
        /// case and is skipped rather than read into OffsetPoint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 13:
                        {
                            At = input.ReadFloat();
                            break;
                        }
                    case 21:
                        {
                            End = input.ReadFloat();
                            break;
                        }
                    case 26:
                        {
                            Bone = input.ReadString();
                            break;
                        }
                    case 34:
                        {
                            OffsetPoint = input.ReadString();
                            break;
                        }
                    case 42:
                        {
                            Clip = input.ReadString();
                            break;
                        }
                }
            }
        }

    }
    #endregion
    #region 技能特效数据
    /// <summary>
    /// 技能特效数据
    /// </summary>
    public sealed class MSkillEnemyFxData : pb::IMessage<MSkillEnemyFxData>
    {
        /// <summary>
        /// Shared parser whose factory yields an empty instance.
        /// </summary>
        private static readonly pb::MessageParser<MSkillEnemyFxData> _parser = new pb::MessageParser<MSkillEnemyFxData>(() => new MSkillEnemyFxData());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<MSkillEnemyFxData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Entry 17 in PblSkillReflection's list of message types.
            get { return PblSkillReflection.Descriptor.MessageTypes[17]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillEnemyFxData()
        {
        }

        /// <summary>
        /// Three floats and an int, so plain assignment makes an independent copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillEnemyFxData(MSkillEnemyFxData other) : this()
        {
            x_ = other.x_;
            y_ = other.y_;
            z_ = other.z_;
            fxId_ = other.fxId_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MSkillEnemyFxData Clone()
        {
            return new MSkillEnemyFxData(this);
        }

        /// <summary>
        /// 特效位置X 偏移
        /// </summary>
        public const int XFieldNumber = 1;
        /// <summary>
        /// Offsets default to 0F, and zero is never written to the wire.
        /// </summary>
        private float x_;

        /// <summary>
        /// 特效位置Y 偏移
        /// </summary>
        public const int YFieldNumber = 2;
        private float y_;

        /// <summary>
        /// 特效位置Z 偏移
        /// </summary>
        public const int ZFieldNumber = 3;
        private float z_;

        /// <summary>
        /// 特效ID
        /// </summary>
        public const int FxIdFieldNumber = 4;
        private int fxId_;

        /// <summary>
        ///特效位置X 偏移
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float X
        {
            get { return x_; }
            set
            {
                x_ = value;
            }
        }
        /// <summary>
        ///特效位置Y 偏移
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Y
        {
            get { return y_; }
            set
            {
                y_ = value;
            }
        }
        /// <summary>
        ///特效位置Z 偏移
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Z
        {
            get { return z_; }
            set
            {
                z_ = value;
            }
        }
        /// <summary>
        ///特效ID
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int FxId
        {
            get { return fxId_; }
            set
            {
                fxId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as MSkillEnemyFxData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MSkillEnemyFxData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Exact float comparison on each axis, then the id. Any difference returns false.
            if (X != other.X) return false;
            if (Y != other.Y) return false;
            if (Z != other.Z) return false;
            if (FxId != other.FxId) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Only non-zero members contribute. X = Y = 1.5F with Z and FxId at zero gives 1 ^ h ^
            // h = 1, the same hash as an all-zero message, but Equals still tells the two apart.
            int hash = 1;
            if (X != 0F) hash ^= X.GetHashCode();
            if (Y != 0F) hash ^= Y.GetHashCode();
            if (Z != 0F) hash ^= Z.GetHashCode();
            if (FxId != 0) hash ^= FxId.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 13, 21 and 29 are fields 1–3 as fixed 32-bit floats. Tag 32 = (4 &lt;&lt; 3) | 0 is
        /// FxId as a varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (X != 0F)
            {
                output.WriteRawTag(13);
                output.WriteFloat(X);
            }
            if (Y != 0F)
            {
                output.WriteRawTag(21);
                output.WriteFloat(Y);
            }
            if (Z != 0F)
            {
                output.WriteRawTag(29);
                output.WriteFloat(Z);
            }
            if (FxId != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(FxId);
            }
        }

        /// <summary>
        /// With all fields set and FxId = 7, the size is 5 + 5 + 5 + (1 + 1) = 17 bytes. A negative
        /// FxId takes 1 + 10 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (X != 0F)
            {
                size += 1 + 4;
            }
            if (Y != 0F)
            {
                size += 1 + 4;
            }
            if (Z != 0F)
            {
                size += 1 + 4;
            }
            if (FxId != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(FxId);
            }
            return size;
        }

        /// <summary>
        /// Zero values in other do not overwrite, so an offset cannot be merged back to 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MSkillEnemyFxData other)
        {
            if (other == null)
            {
                return;
            }
            if (other.X != 0F)
            {
                X = other.X;
            }
            if (other.Y != 0F)
            {
                Y = other.Y;
            }
            if (other.Z != 0F)
            {
                Z = other.Z;
            }
            if (other.FxId != 0)
            {
                FxId = other.FxId;
            }
        }

        /// <summary>
        /// Reads until the input ends. A repeated tag overwrites the earlier value, and unknown
        /// tags are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 13:
                        {
                            X = input.ReadFloat();
                            break;
                        }
                    case 21:
                        {
                            Y = input.ReadFloat();
                            break;
                        }
                    case 29:
                        {
                            Z = input.ReadFloat();
                            break;
                        }
                    case 32:
                        {
                            // ReadInt32 decodes the varint. A 10-byte encoding of a negative
                            // number comes back as that negative value.
                            FxId = input.ReadInt32();
                            break;
                        }
                }
            }
        }
    }
    #endregion
}
#endregion
