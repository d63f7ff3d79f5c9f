/*
 * Holds one camera shake setting as a protobuf message of thirteen scalar fields and converts it
 * to and from the protobuf binary format. Each field starts at its proto3 default: zero, false,
 * the empty string, or CameraMotionSpace.World. A field at its default is skipped by WriteTo,
 * CalculateSize, GetHashCode and the message-to-message MergeFrom. WriteTo and CalculateSize test
 * the same conditions, because the length CalculateSize reports must match the bytes WriteTo
 * emits. Parser creates empty instances that MergeFrom(CodedInputStream) then fills tag by tag
 * until the input ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

    #region Messages
    public sealed class MCameraShakeData : pb::IMessage<MCameraShakeData> {
        private static readonly pb::MessageParser<MCameraShakeData> _parser = new pb::MessageParser<MCameraShakeData>(() => new MCameraShakeData());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<MCameraShakeData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // The descriptor is taken from position 5 in the message list of the
            // PblSkillReflection file descriptor. That position must match where this message sits
            // in that descriptor, or reflection and JSON output will read the wrong message type's
            // field names.
            get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MCameraShakeData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MCameraShakeData(MCameraShakeData other) : this() {
            // Every field is a value type except curve_, which is an immutable string, so copying
            // the references leaves the copy and the source fully independent.
            at_ = other.at_;
            time_ = other.time_;
            coordinate_ = other.coordinate_;
            fovAmp_ = other.fovAmp_;
            frequency_ = other.frequency_;
            amplitudeX_ = other.amplitudeX_;
            amplitudeY_ = other.amplitudeY_;
            amplitudeZ_ = other.amplitudeZ_;
            random_ = other.random_;
            withResult_ = other.withResult_;
            shakeEveryOne_ = other.shakeEveryOne_;
            curve_ = other.curve_;
            index_ = other.index_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MCameraShakeData Clone() {
            // Changing the returned clone never affects this instance, since the copy constructor
            // duplicates every field.
            return new MCameraShakeData(this);
        }

        /// <summary>Field number for the "at" field.</summary>
        public const int AtFieldNumber = 1;
        private float at_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float At {
            get { return at_; }
            set {
                at_ = value;
            }
        }

        /// <summary>Field number for the "time" field.</summary>
        public const int TimeFieldNumber = 2;
        private float time_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float Time {
            get { return time_; }
            set {
                time_ = value;
            }
        }

        /// <summary>Field number for the "coordinate" field.</summary>
        public const int CoordinateFieldNumber = 3;
        /// <summary>
        /// World is both what a new instance holds and the value that WriteTo, CalculateSize,
        /// GetHashCode and MergeFrom treat as unset for this field.
        /// </summary>
        private global::PbLocal.CameraMotionSpace coordinate_ = global::PbLocal.CameraMotionSpace.World;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::PbLocal.CameraMotionSpace Coordinate {
            get { return coordinate_; }
            set {
                coordinate_ = value;
            }
        }

        /// <summary>Field number for the "fov_amp" field.</summary>
        public const int FovAmpFieldNumber = 4;
        private float fovAmp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float FovAmp {
            get { return fovAmp_; }
            set {
                fovAmp_ = value;
            }
        }

        /// <summary>Field number for the "frequency" field.</summary>
        public const int FrequencyFieldNumber = 5;
        private float frequency_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float Frequency {
            get { return frequency_; }
            set {
                frequency_ = value;
            }
        }

        /// <summary>Field number for the "amplitude_x" field.</summary>
        public const int AmplitudeXFieldNumber = 6;
        private float amplitudeX_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float AmplitudeX {
            get { return amplitudeX_; }
            set {
                amplitudeX_ = value;
            }
        }

        /// <summary>Field number for the "amplitude_y" field.</summary>
        public const int AmplitudeYFieldNumber = 7;
        private float amplitudeY_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float AmplitudeY {
            get { return amplitudeY_; }
            set {
                amplitudeY_ = value;
            }
        }

        /// <summary>Field number for the "amplitude_z" field.</summary>
        public const int AmplitudeZFieldNumber = 8;
        private float amplitudeZ_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float AmplitudeZ {
            get { return amplitudeZ_; }
            set {
                amplitudeZ_ = value;
            }
        }

        /// <summary>Field number for the "random" field.</summary>
        public const int RandomFieldNumber = 9;
        private bool random_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Random {
            get { return random_; }
            set {
                random_ = value;
            }
        }

        /// <summary>Field number for the "with_result" field.</summary>
        public const int WithResultFieldNumber = 10;
        private bool withResult_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool WithResult {
            get { return withResult_; }
            set {
                withResult_ = value;
            }
        }

        /// <summary>Field number for the "shake_every_one" field.</summary>
        public const int ShakeEveryOneFieldNumber = 11;
        private bool shakeEveryOne_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ShakeEveryOne {
            get { return shakeEveryOne_; }
            set {
                shakeEveryOne_ = value;
            }
        }

        /// <summary>Field number for the "curve" field.</summary>
        public const int CurveFieldNumber = 12;
        /// <summary>
        /// curve_ starts as the empty string and the setter rejects null, so the Curve.Length
        /// checks in the other methods can rely on a non-null value.
        /// </summary>
        private string curve_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Curve {
            get { return curve_; }
            set {
                // CheckNotNull throws ArgumentNullException for null. To clear the curve, assign
                // the empty string instead.
                curve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "index" field.</summary>
        public const int IndexFieldNumber = 13;
        private int index_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Index {
            get { return index_; }
            set {
                index_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as MCameraShakeData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(MCameraShakeData other) {
            // A null argument, including any object that is not an MCameraShakeData and so becomes
            // null through the cast in Equals(object), is never equal.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // This reference check also makes an instance equal to itself even when a float field
            // holds NaN, which the field-by-field != comparisons below would otherwise reject.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Floats are compared with !=, so -0F equals 0F here. A NaN field makes two distinct
            // instances unequal even when they hold identical data.
            if (At != other.At) return false;
            if (Time != other.Time) return false;
            if (Coordinate != other.Coordinate) return false;
            if (FovAmp != other.FovAmp) return false;
            if (Frequency != other.Frequency) return false;
            if (AmplitudeX != other.AmplitudeX) return false;
            if (AmplitudeY != other.AmplitudeY) return false;
            if (AmplitudeZ != other.AmplitudeZ) return false;
            if (Random != other.Random) return false;
            if (WithResult != other.WithResult) return false;
            if (ShakeEveryOne != other.ShakeEveryOne) return false;
            // String != compares characters ordinally, not references.
            if (Curve != other.Curve) return false;
            if (Index != other.Index) return false;

            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // The hash starts at 1 and XORs in only fields that differ from their defaults, so an
            // all-default message hashes to 1. Equal messages still get equal hashes, because a
            // skipped field is at its default in both.
            int hash = 1;
            if (At != 0F) hash ^= At.GetHashCode();
            if (Time != 0F) hash ^= Time.GetHashCode();
            if (Coordinate != global::PbLocal.CameraMotionSpace.World) hash ^= Coordinate.GetHashCode();
            if (FovAmp != 0F) hash ^= FovAmp.GetHashCode();
            if (Frequency != 0F) hash ^= Frequency.GetHashCode();
            if (AmplitudeX != 0F) hash ^= AmplitudeX.GetHashCode();
            if (AmplitudeY != 0F) hash ^= AmplitudeY.GetHashCode();
            if (AmplitudeZ != 0F) hash ^= AmplitudeZ.GetHashCode();
            if (Random != false) hash ^= Random.GetHashCode();
            if (WithResult != false) hash ^= WithResult.GetHashCode();
            if (ShakeEveryOne != false) hash ^= ShakeEveryOne.GetHashCode();
            if (Curve.Length != 0) hash ^= Curve.GetHashCode();
            if (Index != 0) hash ^= Index.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            // The JSON text is meant for logs and debugging, and uses the field names from the
            // descriptor above.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Fields are written in ascending field-number order, and a field at its default
            // writes nothing. -0F compares equal to 0F, so a negative zero is dropped and reads
            // back as 0.
            if (At != 0F) {
                // A tag is the field number shifted left three bits plus the wire type: field 1
                // with wire type 5 (fixed 32-bit) gives 1*8+5 = 13. The float follows as four
                // little-endian bytes.
                output.WriteRawTag(13);
                output.WriteFloat(At);
            }
            if (Time != 0F) {
                output.WriteRawTag(21);
                output.WriteFloat(Time);
            }
            if (Coordinate != global::PbLocal.CameraMotionSpace.World) {
                // Tag 24 is field 3 with wire type 0 (varint), 3*8+0. The enum goes out as its
                // integer value.
                output.WriteRawTag(24);
                output.WriteEnum((int) Coordinate);
            }
            if (FovAmp != 0F) {
                output.WriteRawTag(37);
                output.WriteFloat(FovAmp);
            }
            if (Frequency != 0F) {
                output.WriteRawTag(45);
                output.WriteFloat(Frequency);
            }
            if (AmplitudeX != 0F) {
                output.WriteRawTag(53);
                output.WriteFloat(AmplitudeX);
            }
            if (AmplitudeY != 0F) {
                output.WriteRawTag(61);
                output.WriteFloat(AmplitudeY);
            }
            if (AmplitudeZ != 0F) {
                output.WriteRawTag(69);
                output.WriteFloat(AmplitudeZ);
            }
            if (Random != false) {
                // Tag 72 is field 9 as a varint, 9*8+0. A true bool is encoded as the single byte
                // 1.
                output.WriteRawTag(72);
                output.WriteBool(Random);
            }
            if (WithResult != false) {
                output.WriteRawTag(80);
                output.WriteBool(WithResult);
            }
            if (ShakeEveryOne != false) {
                output.WriteRawTag(88);
                output.WriteBool(ShakeEveryOne);
            }
            if (Curve.Length != 0) {
                // Tag 98 is field 12 with wire type 2 (length-delimited), 12*8+2. The string is
                // written as a varint byte count followed by its UTF-8 bytes.
                output.WriteRawTag(98);
                output.WriteString(Curve);
            }
            if (Index != 0) {
                // Tag 104 is field 13 as a varint, 13*8+0. A negative Index is sign-extended to 64
                // bits and takes ten bytes.
                output.WriteRawTag(104);
                output.WriteInt32(Index);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            // Each tag here costs one byte because every tag value, the largest being 104, is
            // below 128 and so fits in a single varint byte. Floats add a fixed 4 bytes, and bools
            // add 1 byte.
            int size = 0;
            if (At != 0F) {
                size += 1 + 4;
            }
            if (Time != 0F) {
                size += 1 + 4;
            }
            if (Coordinate != global::PbLocal.CameraMotionSpace.World) {
                // The enum size follows its integer value, so a value from 0 to 127 takes one
                // byte, and the field costs 2 bytes in total.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Coordinate);
            }
            if (FovAmp != 0F) {
                size += 1 + 4;
            }
            if (Frequency != 0F) {
                size += 1 + 4;
            }
            if (AmplitudeX != 0F) {
                size += 1 + 4;
            }
            if (AmplitudeY != 0F) {
                size += 1 + 4;
            }
            if (AmplitudeZ != 0F) {
                size += 1 + 4;
            }
            if (Random != false) {
                size += 1 + 1;
            }
            if (WithResult != false) {
                size += 1 + 1;
            }
            if (ShakeEveryOne != false) {
                size += 1 + 1;
            }
            if (Curve.Length != 0) {
                // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example,
                // Curve "abc" gives 1+3 = 4, and with the tag the field costs 5 bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Curve);
            }
            if (Index != 0) {
                // Index 300 needs a two-byte varint, so the field costs 3 bytes. Index -1 needs
                // ten bytes, so it costs 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(MCameraShakeData other) {
            // Merging from null leaves this instance unchanged.
            if (other == null) {
                return;
            }
            // Only non-default values are copied, so a merge can never reset a field to its
            // default. Merging a message whose At is 0 onto one whose At is 2.5 leaves 2.5.
            if (other.At != 0F) {
                At = other.At;
            }
            if (other.Time != 0F) {
                Time = other.Time;
            }
            if (other.Coordinate != global::PbLocal.CameraMotionSpace.World) {
                Coordinate = other.Coordinate;
            }
            if (other.FovAmp != 0F) {
                FovAmp = other.FovAmp;
            }
            if (other.Frequency != 0F) {
                Frequency = other.Frequency;
            }
            if (other.AmplitudeX != 0F) {
                AmplitudeX = other.AmplitudeX;
            }
            if (other.AmplitudeY != 0F) {
                AmplitudeY = other.AmplitudeY;
            }
            if (other.AmplitudeZ != 0F) {
                AmplitudeZ = other.AmplitudeZ;
            }
            if (other.Random != false) {
                Random = other.Random;
            }
            if (other.WithResult != false) {
                WithResult = other.WithResult;
            }
            if (other.ShakeEveryOne != false) {
                ShakeEveryOne = other.ShakeEveryOne;
            }
            if (other.Curve.Length != 0) {
                Curve = other.Curve;
            }
            if (other.Index != 0) {
                Index = other.Index;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 once the input is exhausted, which ends the loop. Field order in
            // the input does not matter, and if a field appears more than once, its last value
            // wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any unrecognised tag is skipped and its data discarded, so writing the
                        // message back out drops it. This includes a known field number arriving
                        // with an unexpected wire type, such as field 1 sent as a varint (tag 8).
                        input.SkipLastField();
                        break;
                    case 13: {
                        // Unlike the message overload, this path assigns whatever value arrives,
                        // so an explicit zero in the input does overwrite an earlier value.
                        At = input.ReadFloat();
                        break;
                    }
                    case 21: {
                        Time = input.ReadFloat();
                        break;
                    }
                    case 24: {
                        // The value is cast without checking it against the names defined in
                        // CameraMotionSpace, so an unrecognised number is kept as is and written
                        // back unchanged by WriteTo.
                        coordinate_ = (global::PbLocal.CameraMotionSpace) input.ReadEnum();
                        break;
                    }
                    case 37: {
                        FovAmp = input.ReadFloat();
                        break;
                    }
                    case 45: {
                        Frequency = input.ReadFloat();
                        break;
                    }
                    case 53: {
                        AmplitudeX = input.ReadFloat();
                        break;
                    }
                    case 61: {
                        AmplitudeY = input.ReadFloat();
                        break;
                    }
                    case 69: {
                        AmplitudeZ = input.ReadFloat();
                        break;
                    }
                    case 72: {
                        Random = input.ReadBool();
                        break;
                    }
                    case 80: {
                        WithResult = input.ReadBool();
                        break;
                    }
                    case 88: {
                        ShakeEveryOne = input.ReadBool();
                        break;
                    }
                    case 98: {
                        // ReadString decodes the length-prefixed UTF-8 bytes into a non-null
                        // string, so the setter's null check passes.
                        Curve = input.ReadString();
                        break;
                    }
                    case 104: {
                        // Index is read as a varint and truncated to 32 bits, which restores
                        // negative values that were written in the ten-byte form.
                        Index = input.ReadInt32();
                        break;
                    }
                }
            }
        }

    }

    #endregion

}

#endregion Designer generated code
