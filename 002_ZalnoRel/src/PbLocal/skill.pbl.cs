/*
 * MSkillLongAttackData is a Google.Protobuf message with sixty-four fields: floats, bools, three
 * ints, one enum, nine strings, two repeated message lists and three nested messages, each tied to
 * a ...FieldNumber constant. Outgoing data passes through CalculateSize and WriteTo, which must
 * agree byte for byte. Incoming data passes through Parser or MergeFrom(CodedInputStream), which
 * switches on the same wire tags. Zero numbers, false, zero-length strings and null messages count
 * as absent, so the write, size, hash and merge paths skip them. Clone copies lists and nested
 * messages, and Equals and GetHashCode compare by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace PbLocal
{

    #region Messages

    /// <summary>
    /// Sealed message type. Implementing IMessage&lt;T&gt; brings in IEquatable&lt;T&gt; and
    /// IDeepCloneable&lt;T&gt; from Google.Protobuf, which is why the class defines typed Equals,
    /// Clone and MergeFrom(MSkillLongAttackData) besides the stream methods.
    /// </summary>
    public sealed class MSkillLongAttackData : pb::IMessage<MSkillLongAttackData>
    {
        /// <summary>
        /// One parser instance serves every caller. Its factory supplies a default-valued message
        /// for each parse, and the parser then fills that message through
        /// MergeFrom(CodedInputStream). ParseFrom therefore returns a new object on each call and
        /// never reuses an earlier result.
        /// </summary>
        private static readonly pb::MessageParser<MSkillLongAttackData> _parser = new pb::MessageParser<MSkillLongAttackData>(() => new MSkillLongAttackData());

        public static pb::MessageParser<MSkillLongAttackData> Parser
        {
            get
            {
                return _parser;
            }
        }

        /// <summary>
        /// Finds the schema by position: it takes entry 4 in the message list of
        /// PblSkillReflection's file descriptor. If that list changed order, this property would
        /// return another type's schema, and reflection-based features such as the JSON text
        /// produced by ToString would stop matching these fields.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor
        {
            get
            {
                return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[4];
            }
        }

        /// <summary>
        /// The explicit interface member forwards to the static property, so code holding only an
        /// IMessage sees the same descriptor as code that names the type.
        /// </summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        /// <summary>
        /// Every field keeps its initializer: strings "", numbers 0, bools false, BulletType Anim,
        /// lists empty and nested messages null. The string and list initializers matter because
        /// the hash, size and write paths read Length and call list methods without checking for
        /// null.
        /// </summary>
        public MSkillLongAttackData()
        {
        }

        /// <summary>
        /// Copy constructor behind Clone. Scalars and enums are copied by value. Strings share the
        /// reference, which is harmless because .NET strings are immutable. The two lists and the
        /// three nested messages get their own copies, so editing either object afterwards leaves
        /// the other unchanged.
        /// </summary>
        public MSkillLongAttackData(MSkillLongAttackData other) : this()
        {
            prefab_ = other.prefab_;
            bulletType_ = other.bulletType_;
            startSpeed_ = other.startSpeed_;
            maxSpeed_ = other.maxSpeed_;
            useCurve_ = other.useCurve_;
            offsetXCurve_ = other.offsetXCurve_;
            distanceX_ = other.distanceX_;
            offsetYCurve_ = other.offsetYCurve_;
            distanceY_ = other.distanceY_;
            offsetZCurve_ = other.offsetZCurve_;
            distanceZ_ = other.distanceZ_;
            endFxGround_ = other.endFxGround_;
            endFx_ = other.endFx_;
            overGround_ = other.overGround_;
            endFxLifeTime_ = other.endFxLifeTime_;
            audio_ = other.audio_;
            endAudio_ = other.endAudio_;
            minDistance_ = other.minDistance_;
            initTime_ = other.initTime_;
            initAngle_ = other.initAngle_;
            p1X_ = other.p1X_;
            p1Y_ = other.p1Y_;
            p1Z_ = other.p1Z_;
            p2X_ = other.p2X_;
            p2Y_ = other.p2Y_;
            p2Z_ = other.p2Z_;
            aimTargetCenter_ = other.aimTargetCenter_;
            p3X_ = other.p3X_;
            p3Y_ = other.p3Y_;
            p3Z_ = other.p3Z_;
            p4X_ = other.p4X_;
            p4Y_ = other.p4Y_;
            p4Z_ = other.p4Z_;
            startX_ = other.startX_;
            startY_ = other.startY_;
            startZ_ = other.startZ_;
            endX_ = other.endX_;
            endY_ = other.endY_;
            endZ_ = other.endZ_;
            radius_ = other.radius_;
            radiusCurve_ = other.radiusCurve_;
            totalTime_ = other.totalTime_;
            angleShift_ = other.angleShift_;
            boomCount_ = other.boomCount_;
            useBoomDistance_ = other.useBoomDistance_;
            boomDistance_ = other.boomDistance_;
            boomInterval_ = other.boomInterval_;
            checkObstacle_ = other.checkObstacle_;
            // RepeatedField.Clone also clones each element when the element type is
            // deep-cloneable, as these message types are. A copied list therefore holds no bullet
            // or fx objects shared with the source.
            attrPrefabList_ = other.attrPrefabList_.Clone();
            attrEndFxList_ = other.attrEndFxList_.Clone();
            bouncingTimes_ = other.bouncingTimes_;
            bouncingRepeat_ = other.bouncingRepeat_;
            bouncingRange_ = other.bouncingRange_;
            randomBouncing_ = other.randomBouncing_;
            filterTargetLuaFunc_ = other.filterTargetLuaFunc_;
            // The null test keeps an absent nested message absent in the copy. The assignment goes
            // through the property setter, which does no null check, so null passes through
            // unchanged.
            AfterBoom = other.afterBoom_ != null ? other.AfterBoom.Clone() : null;
            RectBullet = other.rectBullet_ != null ? other.RectBullet.Clone() : null;
            needRotate_ = other.needRotate_;
            rotateSpeedMin_ = other.rotateSpeedMin_;
            rotateSpeedMax_ = other.rotateSpeedMax_;
            rotateCurve_ = other.rotateCurve_;
            needRevolution_ = other.needRevolution_;
            revolutionAngularSpeed_ = other.revolutionAngularSpeed_;
            // Handled like AfterBoom and RectBullet: null stays null, and a present f3 is replaced
            // by its own Clone.
            RevolutionCenter = other.revolutionCenter_ != null ? other.RevolutionCenter.Clone() : null;
        }

        /// <summary>
        /// Returns a new instance through the copy constructor. The result Equals this one, and its
        /// lists and nested messages are separate objects.
        /// </summary>
        public MSkillLongAttackData Clone()
        {
            return new MSkillLongAttackData(this);
        }

        /// <summary>
        /// Like every string property here, the getter never returns null, because the field starts
        /// as "" and the setter rejects null.
        /// </summary>
        public string Prefab
        {
            get
            {
                return prefab_;
            }
            set
            {
                // CheckNotNull throws ArgumentNullException on null. That keeps the never-null
                // rule that GetHashCode, WriteTo and CalculateSize depend on when they read
                // Prefab.Length. A zero-length value is the default, so WriteTo omits it.
                prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Field 1 is a string, which uses wire type 2 (length-delimited). Its tag is (1 &lt;&lt;
        /// 3) | 2 = 10, the value written in WriteTo and matched in the MergeFrom switch.
        /// </summary>
        public const int PrefabFieldNumber = 1;
        private string prefab_ = "";

        /// <summary>
        /// Stored on the wire as the enum's underlying integer through WriteEnum and ReadEnum. The
        /// setter accepts any value, including numbers with no named member.
        /// </summary>
        public ESkillBulletType BulletType
        {
            get
            {
                return bulletType_;
            }
            set
            {
                bulletType_ = value;
            }
        }

        /// <summary>
        /// Enums use wire type 0 (varint), so the tag is (2 &lt;&lt; 3) | 0 = 16.
        /// </summary>
        public const int BulletTypeFieldNumber = 2;
        /// <summary>
        /// The initial value is Anim, but the write, size, hash and merge paths compare against the
        /// numeric value 0, and only the member whose value is 0 counts as the default they skip.
        /// </summary>
        private ESkillBulletType bulletType_ = ESkillBulletType.Anim;

        /// <summary>
        /// Float properties accept any value, negatives, NaN and infinities included; none of the
        /// setters checks a range.
        /// </summary>
        public float StartSpeed
        {
            get
            {
                return startSpeed_;
            }
            set
            {
                startSpeed_ = value;
            }
        }

        /// <summary>
        /// Floats use wire type 5 (fixed 32-bit), giving tag (3 &lt;&lt; 3) | 5 = 29. The value
        /// always takes four bytes whatever its size, which is why CalculateSize adds 1 + 4.
        /// </summary>
        public const int StartSpeedFieldNumber = 3;
        private float startSpeed_;

        public float MaxSpeed
        {
            get
            {
                return maxSpeed_;
            }
            set
            {
                maxSpeed_ = value;
            }
        }

        public const int MaxSpeedFieldNumber = 4;
        private float maxSpeed_;

        public bool UseCurve
        {
            get
            {
                return useCurve_;
            }
            set
            {
                useCurve_ = value;
            }
        }

        /// <summary>
        /// A bool is a varint with tag (5 &lt;&lt; 3) | 0 = 40. When present it is always true, so
        /// it always takes one byte after the tag.
        /// </summary>
        public const int UseCurveFieldNumber = 5;
        private bool useCurve_;

        public string OffsetXCurve
        {
            get
            {
                return offsetXCurve_;
            }
            set
            {
                offsetXCurve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// OffsetXCurve, OffsetYCurve and OffsetZCurve are strings in fields 6, 8 and 10, with tags
        /// 50, 66 and 82. Each sits before the float with the next field number.
        /// </summary>
        public const int OffsetXCurveFieldNumber = 6;
        private string offsetXCurve_ = "";

        public float DistanceX
        {
            get
            {
                return distanceX_;
            }
            set
            {
                distanceX_ = value;
            }
        }

        public const int DistanceXFieldNumber = 7;
        private float distanceX_;

        public string OffsetYCurve
        {
            get
            {
                return offsetYCurve_;
            }
            set
            {
                offsetYCurve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int OffsetYCurveFieldNumber = 8;
        private string offsetYCurve_ = "";

        public float DistanceY
        {
            get
            {
                return distanceY_;
            }
            set
            {
                distanceY_ = value;
            }
        }

        public const int DistanceYFieldNumber = 9;
        private float distanceY_;

        public string OffsetZCurve
        {
            get
            {
                return offsetZCurve_;
            }
            set
            {
                offsetZCurve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int OffsetZCurveFieldNumber = 10;
        private string offsetZCurve_ = "";

        public float DistanceZ
        {
            get
            {
                return distanceZ_;
            }
            set
            {
                distanceZ_ = value;
            }
        }

        public const int DistanceZFieldNumber = 11;
        private float distanceZ_;

        public bool EndFxGround
        {
            get
            {
                return endFxGround_;
            }
            set
            {
                endFxGround_ = value;
            }
        }

        public const int EndFxGroundFieldNumber = 12;
        private bool endFxGround_;

        /// <summary>
        /// Written with WriteInt32 as a varint. 0 to 127 take one byte, larger positive values up
        /// to five. A negative value is sign-extended to ten bytes, and ComputeInt32Size counts
        /// that.
        /// </summary>
        public int EndFx
        {
            get
            {
                return endFx_;
            }
            set
            {
                endFx_ = value;
            }
        }

        public const int EndFxFieldNumber = 13;
        private int endFx_;

        public bool OverGround
        {
            get
            {
                return overGround_;
            }
            set
            {
                overGround_ = value;
            }
        }

        public const int OverGroundFieldNumber = 14;
        private bool overGround_;

        public float EndFxLifeTime
        {
            get
            {
                return endFxLifeTime_;
            }
            set
            {
                endFxLifeTime_ = value;
            }
        }

        public const int EndFxLifeTimeFieldNumber = 15;
        /// <summary>
        /// Field 15 has tag (15 &lt;&lt; 3) | 5 = 125, the last tag below 128, so it is the last
        /// field whose tag fits in a single byte.
        /// </summary>
        private float endFxLifeTime_;

        public string Audio
        {
            get
            {
                return audio_;
            }
            set
            {
                audio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Field 16 is the first that needs a two-byte tag: (16 &lt;&lt; 3) | 2 = 130, which as a
        /// varint is the bytes 130, 1. Every later field also costs two tag bytes.
        /// </summary>
        public const int AudioFieldNumber = 16;
        private string audio_ = "";

        public string EndAudio
        {
            get
            {
                return endAudio_;
            }
            set
            {
                endAudio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int EndAudioFieldNumber = 17;
        private string endAudio_ = "";

        public float MinDistance
        {
            get
            {
                return minDistance_;
            }
            set
            {
                minDistance_ = value;
            }
        }

        public const int MinDistanceFieldNumber = 18;
        private float minDistance_;

        public float InitTime
        {
            get
            {
                return initTime_;
            }
            set
            {
                initTime_ = value;
            }
        }

        public const int InitTimeFieldNumber = 19;
        private float initTime_;

        public float InitAngle
        {
            get
            {
                return initAngle_;
            }
            set
            {
                initAngle_ = value;
            }
        }

        public const int InitAngleFieldNumber = 20;
        private float initAngle_;

        /// <summary>
        /// P1X through P2Z (fields 21 to 26) and P3X through P4Z (fields 28 to 33) are independent
        /// floats. No method here relates one of them to another.
        /// </summary>
        public float P1X
        {
            get
            {
                return p1X_;
            }
            set
            {
                p1X_ = value;
            }
        }

        public const int P1XFieldNumber = 21;
        private float p1X_;

        public float P1Y
        {
            get
            {
                return p1Y_;
            }
            set
            {
                p1Y_ = value;
            }
        }

        public const int P1YFieldNumber = 22;
        private float p1Y_;

        public float P1Z
        {
            get
            {
                return p1Z_;
            }
            set
            {
                p1Z_ = value;
            }
        }

        public const int P1ZFieldNumber = 23;
        private float p1Z_;

        public float P2X
        {
            get
            {
                return p2X_;
            }
            set
            {
                p2X_ = value;
            }
        }

        public const int P2XFieldNumber = 24;
        private float p2X_;

        public float P2Y
        {
            get
            {
                return p2Y_;
            }
            set
            {
                p2Y_ = value;
            }
        }

        public const int P2YFieldNumber = 25;
        private float p2Y_;

        public float P2Z
        {
            get
            {
                return p2Z_;
            }
            set
            {
                p2Z_ = value;
            }
        }

        public const int P2ZFieldNumber = 26;
        private float p2Z_;

        public bool AimTargetCenter
        {
            get
            {
                return aimTargetCenter_;
            }
            set
            {
                aimTargetCenter_ = value;
            }
        }

        public const int AimTargetCenterFieldNumber = 27;
        /// <summary>
        /// Field 27 is a bool between the two float groups. Its tag is (27 &lt;&lt; 3) | 0 = 216,
        /// written as 216, 1.
        /// </summary>
        private bool aimTargetCenter_;

        public float P3X
        {
            get
            {
                return p3X_;
            }
            set
            {
                p3X_ = value;
            }
        }

        public const int P3XFieldNumber = 28;
        private float p3X_;

        public float P3Y
        {
            get
            {
                return p3Y_;
            }
            set
            {
                p3Y_ = value;
            }
        }

        public const int P3YFieldNumber = 29;
        private float p3Y_;

        public float P3Z
        {
            get
            {
                return p3Z_;
            }
            set
            {
                p3Z_ = value;
            }
        }

        public const int P3ZFieldNumber = 30;
        private float p3Z_;

        public float P4X
        {
            get
            {
                return p4X_;
            }
            set
            {
                p4X_ = value;
            }
        }

        public const int P4XFieldNumber = 31;
        private float p4X_;

        public float P4Y
        {
            get
            {
                return p4Y_;
            }
            set
            {
                p4Y_ = value;
            }
        }

        /// <summary>
        /// Worked tag: (32 &lt;&lt; 3) | 5 = 261. The low seven bits are 5, which with the
        /// continuation bit gives 133, and 261 &gt;&gt; 7 = 2, so WriteTo emits 133, 2.
        /// </summary>
        public const int P4YFieldNumber = 32;
        private float p4Y_;

        public float P4Z
        {
            get
            {
                return p4Z_;
            }
            set
            {
                p4Z_ = value;
            }
        }

        public const int P4ZFieldNumber = 33;
        private float p4Z_;

        public float StartX
        {
            get
            {
                return startX_;
            }
            set
            {
                startX_ = value;
            }
        }

        public const int StartXFieldNumber = 34;
        private float startX_;

        public float StartY
        {
            get
            {
                return startY_;
            }
            set
            {
                startY_ = value;
            }
        }

        public const int StartYFieldNumber = 35;
        private float startY_;

        public float StartZ
        {
            get
            {
                return startZ_;
            }
            set
            {
                startZ_ = value;
            }
        }

        public const int StartZFieldNumber = 36;
        private float startZ_;

        public float EndX
        {
            get
            {
                return endX_;
            }
            set
            {
                endX_ = value;
            }
        }

        public const int EndXFieldNumber = 37;
        private float endX_;

        public float EndY
        {
            get
            {
                return endY_;
            }
            set
            {
                endY_ = value;
            }
        }

        public const int EndYFieldNumber = 38;
        private float endY_;

        public float EndZ
        {
            get
            {
                return endZ_;
            }
            set
            {
                endZ_ = value;
            }
        }

        public const int EndZFieldNumber = 39;
        private float endZ_;

        public float Radius
        {
            get
            {
                return radius_;
            }
            set
            {
                radius_ = value;
            }
        }

        public const int RadiusFieldNumber = 40;
        private float radius_;

        public string RadiusCurve
        {
            get
            {
                return radiusCurve_;
            }
            set
            {
                radiusCurve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int RadiusCurveFieldNumber = 41;
        /// <summary>
        /// One of the nine string fields, with tag (41 &lt;&lt; 3) | 2 = 330. Like the others it
        /// holds free text with no format check here.
        /// </summary>
        private string radiusCurve_ = "";

        public float TotalTime
        {
            get
            {
                return totalTime_;
            }
            set
            {
                totalTime_ = value;
            }
        }

        public const int TotalTimeFieldNumber = 42;
        private float totalTime_;

        public float AngleShift
        {
            get
            {
                return angleShift_;
            }
            set
            {
                angleShift_ = value;
            }
        }

        public const int AngleShiftFieldNumber = 43;
        private float angleShift_;

        public int BoomCount
        {
            get
            {
                return boomCount_;
            }
            set
            {
                boomCount_ = value;
            }
        }

        public const int BoomCountFieldNumber = 44;
        /// <summary>
        /// Varint int like EndFx. The tag is (44 &lt;&lt; 3) | 0 = 352, so it takes two tag bytes
        /// plus one to ten value bytes.
        /// </summary>
        private int boomCount_;

        public bool UseBoomDistance
        {
            get
            {
                return useBoomDistance_;
            }
            set
            {
                useBoomDistance_ = value;
            }
        }

        public const int UseBoomDistanceFieldNumber = 45;
        private bool useBoomDistance_;

        public float BoomDistance
        {
            get
            {
                return boomDistance_;
            }
            set
            {
                boomDistance_ = value;
            }
        }

        public const int BoomDistanceFieldNumber = 46;
        private float boomDistance_;

        public float BoomInterval
        {
            get
            {
                return boomInterval_;
            }
            set
            {
                boomInterval_ = value;
            }
        }

        public const int BoomIntervalFieldNumber = 47;
        private float boomInterval_;

        public bool CheckObstacle
        {
            get
            {
                return checkObstacle_;
            }
            set
            {
                checkObstacle_ = value;
            }
        }

        public const int CheckObstacleFieldNumber = 48;
        /// <summary>
        /// Field 48's tag (48 &lt;&lt; 3) | 0 = 384 encodes as 128, 3. The low seven bits are all
        /// zero, which leaves just the continuation bit.
        /// </summary>
        private bool checkObstacle_;

        /// <summary>
        /// The property has no setter. Callers change the list in place with Add, Remove or Clear
        /// but can never replace or null it, so the copy constructor, Equals and MergeFrom always
        /// find an instance.
        /// </summary>
        public pbc::RepeatedField<MSkillAttrBullet> AttrPrefabList
        {
            get
            {
                return attrPrefabList_;
            }
        }

        public const int AttrPrefabListFieldNumber = 49;
        /// <summary>
        /// Codec for the list elements. Its tag 394 is (49 &lt;&lt; 3) | 2. It writes each element
        /// as that tag, then a length prefix, then the element's bytes, and it reads elements back
        /// through MSkillAttrBullet.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::PbLocal.MSkillAttrBullet> _repeated_attrPrefabList_codec
          = pb::FieldCodec.ForMessage(394, global::PbLocal.MSkillAttrBullet.Parser);
        /// <summary>
        /// Readonly and created empty with the message, so it is never null. Equals, GetHashCode,
        /// WriteTo and CalculateSize use it without checks.
        /// </summary>
        private readonly pbc::RepeatedField<global::PbLocal.MSkillAttrBullet> attrPrefabList_ = new pbc::RepeatedField<global::PbLocal.MSkillAttrBullet>();

        public pbc::RepeatedField<MSkillAttrFx> AttrEndFxList
        {
            get
            {
                return attrEndFxList_;
            }
        }

        public const int AttrEndFxListFieldNumber = 50;
        /// <summary>
        /// Same scheme for the second list: tag (50 &lt;&lt; 3) | 2 = 402, with elements parsed by
        /// MSkillAttrFx.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::PbLocal.MSkillAttrFx> _repeated_attrEndFxList_codec
          = pb::FieldCodec.ForMessage(402, global::PbLocal.MSkillAttrFx.Parser);
        /// <summary>
        /// Like attrPrefabList_, this list exists for the whole life of the message. Merging only
        /// appends to it.
        /// </summary>
        private readonly pbc::RepeatedField<global::PbLocal.MSkillAttrFx> attrEndFxList_ = new pbc::RepeatedField<global::PbLocal.MSkillAttrFx>();

        public int BouncingTimes
        {
            get
            {
                return bouncingTimes_;
            }
            set
            {
                bouncingTimes_ = value;
            }
        }

        public const int BouncingTimesFieldNumber = 51;
        private int bouncingTimes_;

        public bool BouncingRepeat
        {
            get
            {
                return bouncingRepeat_;
            }
            set
            {
                bouncingRepeat_ = value;
            }
        }

        public const int BouncingRepeatFieldNumber = 52;
        private bool bouncingRepeat_;

        public float BouncingRange
        {
            get
            {
                return bouncingRange_;
            }
            set
            {
                bouncingRange_ = value;
            }
        }

        public const int BouncingRangeFieldNumber = 53;
        private float bouncingRange_;

        public bool RandomBouncing
        {
            get
            {
                return randomBouncing_;
            }
            set
            {
                randomBouncing_ = value;
            }
        }

        public const int RandomBouncingFieldNumber = 54;
        private bool randomBouncing_;

        /// <summary>
        /// A string field with tag (55 &lt;&lt; 3) | 2 = 442. It is treated like every other string
        /// here: never null, and omitted when its length is zero.
        /// </summary>
        public string FilterTargetLuaFunc
        {
            get
            {
                return filterTargetLuaFunc_;
            }
            set
            {
                filterTargetLuaFunc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int FilterTargetLuaFuncFieldNumber = 55;
        private string filterTargetLuaFunc_ = "";

        /// <summary>
        /// The setter accepts null, which means absent; the write, size, hash and merge paths then
        /// skip the field. Assigning an object stores that reference without copying, so later
        /// changes to that object show up in this message.
        /// </summary>
        public MSkillBulletAfterBoom AfterBoom
        {
            get
            {
                return afterBoom_;
            }
            set
            {
                afterBoom_ = value;
            }
        }

        public const int AfterBoomFieldNumber = 56;
        /// <summary>
        /// Null until assigned or until a parse or merge meets its tag, which is (56 &lt;&lt; 3) |
        /// 2 = 450.
        /// </summary>
        private global::PbLocal.MSkillBulletAfterBoom afterBoom_;

        public MSkillRectBullet RectBullet
        {
            get
            {
                return rectBullet_;
            }
            set
            {
                rectBullet_ = value;
            }
        }

        public const int RectBulletFieldNumber = 57;
        /// <summary>
        /// Same rules as afterBoom_, with tag (57 &lt;&lt; 3) | 2 = 458.
        /// </summary>
        private global::PbLocal.MSkillRectBullet rectBullet_;

        public bool NeedRotate
        {
            get
            {
                return needRotate_;
            }
            set
            {
                needRotate_ = value;
            }
        }

        public const int NeedRotateFieldNumber = 58;
        private bool needRotate_;

        public float RotateSpeedMin
        {
            get
            {
                return rotateSpeedMin_;
            }
            set
            {
                rotateSpeedMin_ = value;
            }
        }

        public const int RotateSpeedMinFieldNumber = 59;
        private float rotateSpeedMin_;

        public float RotateSpeedMax
        {
            get
            {
                return rotateSpeedMax_;
            }
            set
            {
                rotateSpeedMax_ = value;
            }
        }

        public const int RotateSpeedMaxFieldNumber = 60;
        private float rotateSpeedMax_;

        public string RotateCurve
        {
            get
            {
                return rotateCurve_;
            }
            set
            {
                rotateCurve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int RotateCurveFieldNumber = 61;
        private string rotateCurve_ = "";

        public bool NeedRevolution
        {
            get
            {
                return needRevolution_;
            }
            set
            {
                needRevolution_ = value;
            }
        }

        public const int NeedRevolutionFieldNumber = 62;
        private bool needRevolution_;

        public float RevolutionAngularSpeed
        {
            get
            {
                return revolutionAngularSpeed_;
            }
            set
            {
                revolutionAngularSpeed_ = value;
            }
        }

        public const int RevolutionAngularSpeedFieldNumber = 63;
        private float revolutionAngularSpeed_;

        /// <summary>
        /// Holds an f3 reference. Like the other nested fields, null means absent, and the setter
        /// stores the given object as is.
        /// </summary>
        public f3 RevolutionCenter
        {
            get
            {
                return revolutionCenter_;
            }
            set
            {
                revolutionCenter_ = value;
            }
        }

        /// <summary>
        /// The highest field number. Its tag (64 &lt;&lt; 3) | 2 = 514 encodes as the bytes 130, 4.
        /// </summary>
        public const int RevolutionCenterFieldNumber = 64;
        private global::PbLocal.f3 revolutionCenter_;

        /// <summary>
        /// The as cast yields null for any other type, and the typed overload returns false for
        /// null.
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as MSkillLongAttackData);
        }

        /// <summary>
        /// Compares every field in declaration order and returns false at the first difference.
        /// Floats use ==, so 0f and -0f count as equal, and NaN equals nothing. A clone holding NaN
        /// therefore does not equal its source, although the ReferenceEquals check below still lets
        /// an instance equal itself.
        /// </summary>
        public bool Equals(MSkillLongAttackData other)
        {
            // Null never equals a message, even one in which every field is at its default.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            // Same instance: all fields match trivially, so the checks below are skipped.
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // C# string != compares contents ordinally, so two distinct string objects with the
            // same characters count as equal.
            if (Prefab != other.Prefab) return false;
            if (BulletType != other.BulletType) return false;
            if (StartSpeed != other.StartSpeed) return false;
            if (MaxSpeed != other.MaxSpeed) return false;
            if (UseCurve != other.UseCurve) return false;
            if (OffsetXCurve != other.OffsetXCurve) return false;
            if (DistanceX != other.DistanceX) return false;
            if (OffsetYCurve != other.OffsetYCurve) return false;
            if (DistanceY != other.DistanceY) return false;
            if (OffsetZCurve != other.OffsetZCurve) return false;
            if (DistanceZ != other.DistanceZ) return false;
            if (EndFxGround != other.EndFxGround) return false;
            if (EndFx != other.EndFx) return false;
            if (OverGround != other.OverGround) return false;
            if (EndFxLifeTime != other.EndFxLifeTime) return false;
            if (Audio != other.Audio) return false;
            if (EndAudio != other.EndAudio) return false;
            if (MinDistance != other.MinDistance) return false;
            if (InitTime != other.InitTime) return false;
            if (InitAngle != other.InitAngle) return false;
            if (P1X != other.P1X) return false;
            if (P1Y != other.P1Y) return false;
            if (P1Z != other.P1Z) return false;
            if (P2X != other.P2X) return false;
            if (P2Y != other.P2Y) return false;
            if (P2Z != other.P2Z) return false;
            if (AimTargetCenter != other.AimTargetCenter) return false;
            if (P3X != other.P3X) return false;
            if (P3Y != other.P3Y) return false;
            if (P3Z != other.P3Z) return false;
            if (P4X != other.P4X) return false;
            if (P4Y != other.P4Y) return false;
            if (P4Z != other.P4Z) return false;
            if (StartX != other.StartX) return false;
            if (StartY != other.StartY) return false;
            if (StartZ != other.StartZ) return false;
            if (EndX != other.EndX) return false;
            if (EndY != other.EndY) return false;
            if (EndZ != other.EndZ) return false;
            if (Radius != other.Radius) return false;
            if (RadiusCurve != other.RadiusCurve) return false;
            if (TotalTime != other.TotalTime) return false;
            if (AngleShift != other.AngleShift) return false;
            if (BoomCount != other.BoomCount) return false;
            if (UseBoomDistance != other.UseBoomDistance) return false;
            if (BoomDistance != other.BoomDistance) return false;
            if (BoomInterval != other.BoomInterval) return false;
            if (CheckObstacle != other.CheckObstacle) return false;
            // RepeatedField.Equals checks the counts, then compares elements pairwise in order.
            // Lists holding the same elements in a different order are unequal.
            if (!attrPrefabList_.Equals(other.attrPrefabList_)) return false;
            if (!attrEndFxList_.Equals(other.attrEndFxList_)) return false;
            if (BouncingTimes != other.BouncingTimes) return false;
            if (BouncingRepeat != other.BouncingRepeat) return false;
            if (BouncingRange != other.BouncingRange) return false;
            if (RandomBouncing != other.RandomBouncing) return false;
            if (FilterTargetLuaFunc != other.FilterTargetLuaFunc) return false;
            // object.Equals treats two nulls as equal and a single null as unequal. Otherwise it
            // calls the nested message's own Equals, so the comparison goes all the way down.
            if (!object.Equals(AfterBoom, other.AfterBoom)) return false;
            if (!object.Equals(RectBullet, other.RectBullet)) return false;
            if (NeedRotate != other.NeedRotate) return false;
            if (RotateSpeedMin != other.RotateSpeedMin) return false;
            if (RotateSpeedMax != other.RotateSpeedMax) return false;
            if (RotateCurve != other.RotateCurve) return false;
            if (NeedRevolution != other.NeedRevolution) return false;
            if (RevolutionAngularSpeed != other.RevolutionAngularSpeed) return false;
            if (!object.Equals(RevolutionCenter, other.RevolutionCenter)) return false;
            return true;
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each non-default field. Equal messages hash alike,
        /// since each term depends only on a value that Equals also compares. XOR lets equal terms
        /// cancel: with StartSpeed = MaxSpeed = 1f, both terms match and the result is 1, as for an
        /// empty message, and Equals tells them apart. The hash follows every mutation, so a
        /// message used as a dictionary key must not change.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
            if (BulletType != 0) hash ^= BulletType.GetHashCode();
            if (StartSpeed != 0F) hash ^= StartSpeed.GetHashCode();
            if (MaxSpeed != 0F) hash ^= MaxSpeed.GetHashCode();
            if (UseCurve != false) hash ^= UseCurve.GetHashCode();
            if (OffsetXCurve.Length != 0) hash ^= OffsetXCurve.GetHashCode();
            if (DistanceX != 0F) hash ^= DistanceX.GetHashCode();
            if (OffsetYCurve.Length != 0) hash ^= OffsetYCurve.GetHashCode();
            if (DistanceY != 0F) hash ^= DistanceY.GetHashCode();
            if (OffsetZCurve.Length != 0) hash ^= OffsetZCurve.GetHashCode();
            if (DistanceZ != 0F) hash ^= DistanceZ.GetHashCode();
            if (EndFxGround != false) hash ^= EndFxGround.GetHashCode();
            if (EndFx != 0) hash ^= EndFx.GetHashCode();
            if (OverGround != false) hash ^= OverGround.GetHashCode();
            if (EndFxLifeTime != 0F) hash ^= EndFxLifeTime.GetHashCode();
            if (Audio.Length != 0) hash ^= Audio.GetHashCode();
            if (EndAudio.Length != 0) hash ^= EndAudio.GetHashCode();
            if (MinDistance != 0F) hash ^= MinDistance.GetHashCode();
            if (InitTime != 0F) hash ^= InitTime.GetHashCode();
            if (InitAngle != 0F) hash ^= InitAngle.GetHashCode();
            if (P1X != 0F) hash ^= P1X.GetHashCode();
            if (P1Y != 0F) hash ^= P1Y.GetHashCode();
            if (P1Z != 0F) hash ^= P1Z.GetHashCode();
            if (P2X != 0F) hash ^= P2X.GetHashCode();
            if (P2Y != 0F) hash ^= P2Y.GetHashCode();
            if (P2Z != 0F) hash ^= P2Z.GetHashCode();
            if (AimTargetCenter != false) hash ^= AimTargetCenter.GetHashCode();
            if (P3X != 0F) hash ^= P3X.GetHashCode();
            if (P3Y != 0F) hash ^= P3Y.GetHashCode();
            if (P3Z != 0F) hash ^= P3Z.GetHashCode();
            if (P4X != 0F) hash ^= P4X.GetHashCode();
            if (P4Y != 0F) hash ^= P4Y.GetHashCode();
            if (P4Z != 0F) hash ^= P4Z.GetHashCode();
            if (StartX != 0F) hash ^= StartX.GetHashCode();
            if (StartY != 0F) hash ^= StartY.GetHashCode();
            if (StartZ != 0F) hash ^= StartZ.GetHashCode();
            if (EndX != 0F) hash ^= EndX.GetHashCode();
            if (EndY != 0F) hash ^= EndY.GetHashCode();
            if (EndZ != 0F) hash ^= EndZ.GetHashCode();
            if (Radius != 0F) hash ^= Radius.GetHashCode();
            if (RadiusCurve.Length != 0) hash ^= RadiusCurve.GetHashCode();
            if (TotalTime != 0F) hash ^= TotalTime.GetHashCode();
            if (AngleShift != 0F) hash ^= AngleShift.GetHashCode();
            if (BoomCount != 0) hash ^= BoomCount.GetHashCode();
            if (UseBoomDistance != false) hash ^= UseBoomDistance.GetHashCode();
            if (BoomDistance != 0F) hash ^= BoomDistance.GetHashCode();
            if (BoomInterval != 0F) hash ^= BoomInterval.GetHashCode();
            if (CheckObstacle != false) hash ^= CheckObstacle.GetHashCode();
            // The list hashes are always mixed in, even for empty lists, unlike the scalars, which
            // count only when they are non-default.
            hash ^= attrPrefabList_.GetHashCode();
            hash ^= attrEndFxList_.GetHashCode();
            if (BouncingTimes != 0) hash ^= BouncingTimes.GetHashCode();
            if (BouncingRepeat != false) hash ^= BouncingRepeat.GetHashCode();
            if (BouncingRange != 0F) hash ^= BouncingRange.GetHashCode();
            if (RandomBouncing != false) hash ^= RandomBouncing.GetHashCode();
            if (FilterTargetLuaFunc.Length != 0) hash ^= FilterTargetLuaFunc.GetHashCode();
            // Tests the backing field before calling GetHashCode, since an absent nested message
            // has no hash to take.
            if (afterBoom_ != null) hash ^= AfterBoom.GetHashCode();
            if (rectBullet_ != null) hash ^= RectBullet.GetHashCode();
            if (NeedRotate != false) hash ^= NeedRotate.GetHashCode();
            if (RotateSpeedMin != 0F) hash ^= RotateSpeedMin.GetHashCode();
            if (RotateSpeedMax != 0F) hash ^= RotateSpeedMax.GetHashCode();
            if (RotateCurve.Length != 0) hash ^= RotateCurve.GetHashCode();
            if (NeedRevolution != false) hash ^= NeedRevolution.GetHashCode();
            if (RevolutionAngularSpeed != 0F) hash ^= RevolutionAngularSpeed.GetHashCode();
            if (revolutionCenter_ != null) hash ^= RevolutionCenter.GetHashCode();
            return hash;
        }

        /// <summary>
        /// JsonFormatter.ToDiagnosticString turns the message into JSON text through the
        /// descriptor. That is another reason the Descriptor index must point at this type.
        /// </summary>
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes each present field as its tag followed by its value, in ascending field-number
        /// order, and skips every default. No length prefix is written for the message as a whole;
        /// when it is nested, the outer WriteMessage writes one first. Any change here must be
        /// matched in CalculateSize and in the tag switch of MergeFrom.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (Prefab.Length != 0)
            {
                output.WriteRawTag(10);
                // WriteString writes the UTF-8 byte count as a varint, then the bytes. "abc"
                // therefore becomes 10, 3, then the three bytes.
                output.WriteString(Prefab);
            }
            // The cast-free comparison with 0 checks the enum's numeric value, so the member
            // numbered 0 is never written and reads back as the default.
            if (BulletType != 0)
            {
                output.WriteRawTag(16);
                output.WriteEnum((int)BulletType);
            }
            // -0f compares equal to 0F, so a negative zero is not written and comes back from a
            // parse as +0. The same holds for every float in this method.
            if (StartSpeed != 0F)
            {
                output.WriteRawTag(29);
                output.WriteFloat(StartSpeed);
            }
            if (MaxSpeed != 0F)
            {
                output.WriteRawTag(37);
                output.WriteFloat(MaxSpeed);
            }
            if (UseCurve != false)
            {
                output.WriteRawTag(40);
                output.WriteBool(UseCurve);
            }
            if (OffsetXCurve.Length != 0)
            {
                output.WriteRawTag(50);
                output.WriteString(OffsetXCurve);
            }
            if (DistanceX != 0F)
            {
                output.WriteRawTag(61);
                output.WriteFloat(DistanceX);
            }
            if (OffsetYCurve.Length != 0)
            {
                output.WriteRawTag(66);
                output.WriteString(OffsetYCurve);
            }
            if (DistanceY != 0F)
            {
                output.WriteRawTag(77);
                output.WriteFloat(DistanceY);
            }
            if (OffsetZCurve.Length != 0)
            {
                output.WriteRawTag(82);
                output.WriteString(OffsetZCurve);
            }
            if (DistanceZ != 0F)
            {
                output.WriteRawTag(93);
                output.WriteFloat(DistanceZ);
            }
            if (EndFxGround != false)
            {
                output.WriteRawTag(96);
                output.WriteBool(EndFxGround);
            }
            if (EndFx != 0)
            {
                output.WriteRawTag(104);
                output.WriteInt32(EndFx);
            }
            if (OverGround != false)
            {
                output.WriteRawTag(112);
                output.WriteBool(OverGround);
            }
            if (EndFxLifeTime != 0F)
            {
                output.WriteRawTag(125);
                output.WriteFloat(EndFxLifeTime);
            }
            if (Audio.Length != 0)
            {
                // ReadTag in MergeFrom decodes these two bytes back into the single value 130. The
                // low seven bits (2) come first with the continuation bit set, then 130 >> 7 = 1.
                output.WriteRawTag(130, 1);
                output.WriteString(Audio);
            }
            if (EndAudio.Length != 0)
            {
                output.WriteRawTag(138, 1);
                output.WriteString(EndAudio);
            }
            if (MinDistance != 0F)
            {
                output.WriteRawTag(149, 1);
                output.WriteFloat(MinDistance);
            }
            if (InitTime != 0F)
            {
                output.WriteRawTag(157, 1);
                output.WriteFloat(InitTime);
            }
            if (InitAngle != 0F)
            {
                output.WriteRawTag(165, 1);
                output.WriteFloat(InitAngle);
            }
            if (P1X != 0F)
            {
                output.WriteRawTag(173, 1);
                output.WriteFloat(P1X);
            }
            if (P1Y != 0F)
            {
                output.WriteRawTag(181, 1);
                output.WriteFloat(P1Y);
            }
            if (P1Z != 0F)
            {
                output.WriteRawTag(189, 1);
                output.WriteFloat(P1Z);
            }
            if (P2X != 0F)
            {
                output.WriteRawTag(197, 1);
                output.WriteFloat(P2X);
            }
            if (P2Y != 0F)
            {
                output.WriteRawTag(205, 1);
                output.WriteFloat(P2Y);
            }
            if (P2Z != 0F)
            {
                output.WriteRawTag(213, 1);
                output.WriteFloat(P2Z);
            }
            if (AimTargetCenter != false)
            {
                output.WriteRawTag(216, 1);
                output.WriteBool(AimTargetCenter);
            }
            if (P3X != 0F)
            {
                output.WriteRawTag(229, 1);
                output.WriteFloat(P3X);
            }
            if (P3Y != 0F)
            {
                output.WriteRawTag(237, 1);
                output.WriteFloat(P3Y);
            }
            if (P3Z != 0F)
            {
                output.WriteRawTag(245, 1);
                output.WriteFloat(P3Z);
            }
            if (P4X != 0F)
            {
                output.WriteRawTag(253, 1);
                output.WriteFloat(P4X);
            }
            if (P4Y != 0F)
            {
                output.WriteRawTag(133, 2);
                output.WriteFloat(P4Y);
            }
            if (P4Z != 0F)
            {
                output.WriteRawTag(141, 2);
                output.WriteFloat(P4Z);
            }
            if (StartX != 0F)
            {
                output.WriteRawTag(149, 2);
                output.WriteFloat(StartX);
            }
            if (StartY != 0F)
            {
                output.WriteRawTag(157, 2);
                output.WriteFloat(StartY);
            }
            if (StartZ != 0F)
            {
                output.WriteRawTag(165, 2);
                output.WriteFloat(StartZ);
            }
            if (EndX != 0F)
            {
                output.WriteRawTag(173, 2);
                output.WriteFloat(EndX);
            }
            if (EndY != 0F)
            {
                output.WriteRawTag(181, 2);
                output.WriteFloat(EndY);
            }
            if (EndZ != 0F)
            {
                output.WriteRawTag(189, 2);
                output.WriteFloat(EndZ);
            }
            if (Radius != 0F)
            {
                output.WriteRawTag(197, 2);
                output.WriteFloat(Radius);
            }
            if (RadiusCurve.Length != 0)
            {
                output.WriteRawTag(202, 2);
                output.WriteString(RadiusCurve);
            }
            if (TotalTime != 0F)
            {
                output.WriteRawTag(213, 2);
                output.WriteFloat(TotalTime);
            }
            if (AngleShift != 0F)
            {
                output.WriteRawTag(221, 2);
                output.WriteFloat(AngleShift);
            }
            if (BoomCount != 0)
            {
                output.WriteRawTag(224, 2);
                output.WriteInt32(BoomCount);
            }
            if (UseBoomDistance != false)
            {
                output.WriteRawTag(232, 2);
                output.WriteBool(UseBoomDistance);
            }
            if (BoomDistance != 0F)
            {
                output.WriteRawTag(245, 2);
                output.WriteFloat(BoomDistance);
            }
            if (BoomInterval != 0F)
            {
                output.WriteRawTag(253, 2);
                output.WriteFloat(BoomInterval);
            }
            if (CheckObstacle != false)
            {
                output.WriteRawTag(128, 3);
                output.WriteBool(CheckObstacle);
            }
            // The codec writes tag 394 and a length-prefixed body for each element, in list order;
            // an empty list writes nothing. Writing the lists here, between fields 48 and 51,
            // keeps the output in field-number order.
            attrPrefabList_.WriteTo(output, _repeated_attrPrefabList_codec);
            attrEndFxList_.WriteTo(output, _repeated_attrEndFxList_codec);
            if (BouncingTimes != 0)
            {
                output.WriteRawTag(152, 3);
                output.WriteInt32(BouncingTimes);
            }
            if (BouncingRepeat != false)
            {
                output.WriteRawTag(160, 3);
                output.WriteBool(BouncingRepeat);
            }
            if (BouncingRange != 0F)
            {
                output.WriteRawTag(173, 3);
                output.WriteFloat(BouncingRange);
            }
            if (RandomBouncing != false)
            {
                output.WriteRawTag(176, 3);
                output.WriteBool(RandomBouncing);
            }
            if (FilterTargetLuaFunc.Length != 0)
            {
                output.WriteRawTag(186, 3);
                output.WriteString(FilterTargetLuaFunc);
            }
            // WriteMessage writes the nested message's CalculateSize result as a varint length,
            // then its fields. Tag 450 encodes as 194, 3: (450 & 127) | 128 = 194, and 450 >> 7 =
            // 3.
            if (afterBoom_ != null)
            {
                output.WriteRawTag(194, 3);
                output.WriteMessage(AfterBoom);
            }
            if (rectBullet_ != null)
            {
                output.WriteRawTag(202, 3);
                output.WriteMessage(RectBullet);
            }
            if (NeedRotate != false)
            {
                output.WriteRawTag(208, 3);
                output.WriteBool(NeedRotate);
            }
            if (RotateSpeedMin != 0F)
            {
                output.WriteRawTag(221, 3);
                output.WriteFloat(RotateSpeedMin);
            }
            if (RotateSpeedMax != 0F)
            {
                output.WriteRawTag(229, 3);
                output.WriteFloat(RotateSpeedMax);
            }
            if (RotateCurve.Length != 0)
            {
                output.WriteRawTag(234, 3);
                output.WriteString(RotateCurve);
            }
            if (NeedRevolution != false)
            {
                output.WriteRawTag(240, 3);
                output.WriteBool(NeedRevolution);
            }
            if (RevolutionAngularSpeed != 0F)
            {
                output.WriteRawTag(253, 3);
                output.WriteFloat(RevolutionAngularSpeed);
            }
            if (revolutionCenter_ != null)
            {
                // The f3 is written the same way under tag 514, as the last bytes of the message
                // when it is present.
                output.WriteRawTag(130, 4);
                output.WriteMessage(RevolutionCenter);
            }
        }

        /// <summary>
        /// Sums exactly the bytes WriteTo would emit, using the same default checks. A buffer of
        /// this size is therefore filled exactly. Fields 1 to 15 cost one tag byte and fields 16 to
        /// 64 cost two, because a varint byte carries seven bits, so tags from 128 to 16383 need
        /// two bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Prefab.Length != 0)
            {
                // ComputeStringSize already includes the length prefix. For "abc" that is 1 + 3,
                // so this field adds 1 + 4 = 5 bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Prefab);
            }
            if (BulletType != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)BulletType);
            }
            if (StartSpeed != 0F)
            {
                // Fixed32 floats always take 4 bytes, so the size depends only on whether the
                // value is non-zero, never on its magnitude.
                size += 1 + 4;
            }
            if (MaxSpeed != 0F)
            {
                size += 1 + 4;
            }
            if (UseCurve != false)
            {
                // A true bool is the single varint byte 1.
                size += 1 + 1;
            }
            if (OffsetXCurve.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(OffsetXCurve);
            }
            if (DistanceX != 0F)
            {
                size += 1 + 4;
            }
            if (OffsetYCurve.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(OffsetYCurve);
            }
            if (DistanceY != 0F)
            {
                size += 1 + 4;
            }
            if (OffsetZCurve.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(OffsetZCurve);
            }
            if (DistanceZ != 0F)
            {
                size += 1 + 4;
            }
            if (EndFxGround != false)
            {
                size += 1 + 1;
            }
            if (EndFx != 0)
            {
                // Varies with the value: 1 byte for 0 to 127, up to 5 for large positive values,
                // 10 for any negative value.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndFx);
            }
            if (OverGround != false)
            {
                size += 1 + 1;
            }
            if (EndFxLifeTime != 0F)
            {
                size += 1 + 4;
            }
            if (Audio.Length != 0)
            {
                // Two tag bytes from field 16 on. Audio = "ab" adds 2 + (1 + 2) = 5.
                size += 2 + pb::CodedOutputStream.ComputeStringSize(Audio);
            }
            if (EndAudio.Length != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(EndAudio);
            }
            if (MinDistance != 0F)
            {
                // Every float from field 16 on adds 2 + 4 = 6 bytes when non-zero. With all twenty
                // such floats set, that is 120 bytes.
                size += 2 + 4;
            }
            if (InitTime != 0F)
            {
                size += 2 + 4;
            }
            if (InitAngle != 0F)
            {
                size += 2 + 4;
            }
            if (P1X != 0F)
            {
                size += 2 + 4;
            }
            if (P1Y != 0F)
            {
                size += 2 + 4;
            }
            if (P1Z != 0F)
            {
                size += 2 + 4;
            }
            if (P2X != 0F)
            {
                size += 2 + 4;
            }
            if (P2Y != 0F)
            {
                size += 2 + 4;
            }
            if (P2Z != 0F)
            {
                size += 2 + 4;
            }
            if (AimTargetCenter != false)
            {
                size += 2 + 1;
            }
            if (P3X != 0F)
            {
                size += 2 + 4;
            }
            if (P3Y != 0F)
            {
                size += 2 + 4;
            }
            if (P3Z != 0F)
            {
                size += 2 + 4;
            }
            if (P4X != 0F)
            {
                size += 2 + 4;
            }
            if (P4Y != 0F)
            {
                size += 2 + 4;
            }
            if (P4Z != 0F)
            {
                size += 2 + 4;
            }
            if (StartX != 0F)
            {
                size += 2 + 4;
            }
            if (StartY != 0F)
            {
                size += 2 + 4;
            }
            if (StartZ != 0F)
            {
                size += 2 + 4;
            }
            if (EndX != 0F)
            {
                size += 2 + 4;
            }
            if (EndY != 0F)
            {
                size += 2 + 4;
            }
            if (EndZ != 0F)
            {
                size += 2 + 4;
            }
            if (Radius != 0F)
            {
                size += 2 + 4;
            }
            if (RadiusCurve.Length != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(RadiusCurve);
            }
            if (TotalTime != 0F)
            {
                size += 2 + 4;
            }
            if (AngleShift != 0F)
            {
                size += 2 + 4;
            }
            if (BoomCount != 0)
            {
                // Two tag bytes plus a varint of 1 to 10 bytes, matching the WriteInt32 call in
                // WriteTo.
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(BoomCount);
            }
            if (UseBoomDistance != false)
            {
                size += 2 + 1;
            }
            if (BoomDistance != 0F)
            {
                size += 2 + 4;
            }
            if (BoomInterval != 0F)
            {
                size += 2 + 4;
            }
            if (CheckObstacle != false)
            {
                size += 2 + 1;
            }
            // The codec counts each element's tag bytes, its length prefix and its body. An empty
            // list adds 0.
            size += attrPrefabList_.CalculateSize(_repeated_attrPrefabList_codec);
            size += attrEndFxList_.CalculateSize(_repeated_attrEndFxList_codec);
            if (BouncingTimes != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(BouncingTimes);
            }
            if (BouncingRepeat != false)
            {
                size += 2 + 1;
            }
            if (BouncingRange != 0F)
            {
                size += 2 + 4;
            }
            if (RandomBouncing != false)
            {
                size += 2 + 1;
            }
            if (FilterTargetLuaFunc.Length != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(FilterTargetLuaFunc);
            }
            if (afterBoom_ != null)
            {
                // ComputeMessageSize returns the nested size plus the varint length in front of
                // it. Both sizes are computed again on every call.
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(AfterBoom);
            }
            if (rectBullet_ != null)
            {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(RectBullet);
            }
            if (NeedRotate != false)
            {
                size += 2 + 1;
            }
            if (RotateSpeedMin != 0F)
            {
                size += 2 + 4;
            }
            if (RotateSpeedMax != 0F)
            {
                size += 2 + 4;
            }
            if (RotateCurve.Length != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(RotateCurve);
            }
            if (NeedRevolution != false)
            {
                size += 2 + 1;
            }
            if (RevolutionAngularSpeed != 0F)
            {
                size += 2 + 4;
            }
            if (revolutionCenter_ != null)
            {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(RevolutionCenter);
            }
            // The result is not cached. Each call walks all fields and nested messages again, so a
            // caller that needs the size twice should keep it.
            return size;
        }

        /// <summary>
        /// Overlays other onto this. Each non-default scalar or string in other replaces the
        /// current value, and defaults in other change nothing. The lists append, and nested
        /// messages merge field by field. Example: this.StartSpeed = 5 with other.StartSpeed = 0
        /// stays 5, and with other.StartSpeed = 2 becomes 2. A merge therefore cannot reset a field
        /// to its default.
        /// </summary>
        public void MergeFrom(MSkillLongAttackData other)
        {
            // A null source is ignored without an exception, leaving this message unchanged.
            if (other == null)
            {
                return;
            }
            if (other.Prefab.Length != 0)
            {
                // Goes through the setter, whose null check always passes here because other's
                // strings are never null.
                Prefab = other.Prefab;
            }
            if (other.BulletType != 0)
            {
                // Copies the enum whenever its numeric value is non-zero, including numbers with
                // no named member.
                BulletType = other.BulletType;
            }
            if (other.StartSpeed != 0F)
            {
                StartSpeed = other.StartSpeed;
            }
            if (other.MaxSpeed != 0F)
            {
                MaxSpeed = other.MaxSpeed;
            }
            if (other.UseCurve != false)
            {
                UseCurve = other.UseCurve;
            }
            if (other.OffsetXCurve.Length != 0)
            {
                OffsetXCurve = other.OffsetXCurve;
            }
            if (other.DistanceX != 0F)
            {
                DistanceX = other.DistanceX;
            }
            if (other.OffsetYCurve.Length != 0)
            {
                OffsetYCurve = other.OffsetYCurve;
            }
            if (other.DistanceY != 0F)
            {
                DistanceY = other.DistanceY;
            }
            if (other.OffsetZCurve.Length != 0)
            {
                OffsetZCurve = other.OffsetZCurve;
            }
            if (other.DistanceZ != 0F)
            {
                DistanceZ = other.DistanceZ;
            }
            if (other.EndFxGround != false)
            {
                EndFxGround = other.EndFxGround;
            }
            if (other.EndFx != 0)
            {
                EndFx = other.EndFx;
            }
            if (other.OverGround != false)
            {
                OverGround = other.OverGround;
            }
            if (other.EndFxLifeTime != 0F)
            {
                EndFxLifeTime = other.EndFxLifeTime;
            }
            if (other.Audio.Length != 0)
            {
                Audio = other.Audio;
            }
            if (other.EndAudio.Length != 0)
            {
                EndAudio = other.EndAudio;
            }
            if (other.MinDistance != 0F)
            {
                MinDistance = other.MinDistance;
            }
            if (other.InitTime != 0F)
            {
                InitTime = other.InitTime;
            }
            if (other.InitAngle != 0F)
            {
                InitAngle = other.InitAngle;
            }
            if (other.P1X != 0F)
            {
                P1X = other.P1X;
            }
            if (other.P1Y != 0F)
            {
                P1Y = other.P1Y;
            }
            if (other.P1Z != 0F)
            {
                P1Z = other.P1Z;
            }
            if (other.P2X != 0F)
            {
                P2X = other.P2X;
            }
            if (other.P2Y != 0F)
            {
                P2Y = other.P2Y;
            }
            if (other.P2Z != 0F)
            {
                P2Z = other.P2Z;
            }
            if (other.AimTargetCenter != false)
            {
                AimTargetCenter = other.AimTargetCenter;
            }
            if (other.P3X != 0F)
            {
                P3X = other.P3X;
            }
            if (other.P3Y != 0F)
            {
                P3Y = other.P3Y;
            }
            if (other.P3Z != 0F)
            {
                P3Z = other.P3Z;
            }
            if (other.P4X != 0F)
            {
                P4X = other.P4X;
            }
            if (other.P4Y != 0F)
            {
                P4Y = other.P4Y;
            }
            if (other.P4Z != 0F)
            {
                P4Z = other.P4Z;
            }
            if (other.StartX != 0F)
            {
                StartX = other.StartX;
            }
            if (other.StartY != 0F)
            {
                StartY = other.StartY;
            }
            if (other.StartZ != 0F)
            {
                StartZ = other.StartZ;
            }
            if (other.EndX != 0F)
            {
                EndX = other.EndX;
            }
            if (other.EndY != 0F)
            {
                EndY = other.EndY;
            }
            if (other.EndZ != 0F)
            {
                EndZ = other.EndZ;
            }
            if (other.Radius != 0F)
            {
                Radius = other.Radius;
            }
            if (other.RadiusCurve.Length != 0)
            {
                RadiusCurve = other.RadiusCurve;
            }
            if (other.TotalTime != 0F)
            {
                TotalTime = other.TotalTime;
            }
            if (other.AngleShift != 0F)
            {
                AngleShift = other.AngleShift;
            }
            if (other.BoomCount != 0)
            {
                BoomCount = other.BoomCount;
            }
            if (other.UseBoomDistance != false)
            {
                UseBoomDistance = other.UseBoomDistance;
            }
            if (other.BoomDistance != 0F)
            {
                BoomDistance = other.BoomDistance;
            }
            if (other.BoomInterval != 0F)
            {
                BoomInterval = other.BoomInterval;
            }
            if (other.CheckObstacle != false)
            {
                CheckObstacle = other.CheckObstacle;
            }
            // Appends the element objects themselves without cloning them, so both messages then
            // share those elements. Merging the same source twice adds its elements twice: a
            // two-element source merged twice yields four more.
            attrPrefabList_.Add(other.attrPrefabList_);
            attrEndFxList_.Add(other.attrEndFxList_);
            if (other.BouncingTimes != 0)
            {
                BouncingTimes = other.BouncingTimes;
            }
            if (other.BouncingRepeat != false)
            {
                BouncingRepeat = other.BouncingRepeat;
            }
            if (other.BouncingRange != 0F)
            {
                BouncingRange = other.BouncingRange;
            }
            if (other.RandomBouncing != false)
            {
                RandomBouncing = other.RandomBouncing;
            }
            if (other.FilterTargetLuaFunc.Length != 0)
            {
                FilterTargetLuaFunc = other.FilterTargetLuaFunc;
            }
            // Creates an empty AfterBoom when this message has none, then merges into it. This
            // message thus keeps its own instance instead of taking other's reference, and fields
            // set on both sides follow MSkillBulletAfterBoom.MergeFrom.
            if (other.afterBoom_ != null)
            {
                if (afterBoom_ == null)
                {
                    afterBoom_ = new global::PbLocal.MSkillBulletAfterBoom();
                }
                AfterBoom.MergeFrom(other.AfterBoom);
            }
            if (other.rectBullet_ != null)
            {
                if (rectBullet_ == null)
                {
                    rectBullet_ = new global::PbLocal.MSkillRectBullet();
                }
                // Same pattern as AfterBoom: build an empty RectBullet if needed, then merge
                // other's into it.
                RectBullet.MergeFrom(other.RectBullet);
            }
            if (other.NeedRotate != false)
            {
                NeedRotate = other.NeedRotate;
            }
            if (other.RotateSpeedMin != 0F)
            {
                RotateSpeedMin = other.RotateSpeedMin;
            }
            if (other.RotateSpeedMax != 0F)
            {
                RotateSpeedMax = other.RotateSpeedMax;
            }
            if (other.RotateCurve.Length != 0)
            {
                RotateCurve = other.RotateCurve;
            }
            if (other.NeedRevolution != false)
            {
                NeedRevolution = other.NeedRevolution;
            }
            if (other.RevolutionAngularSpeed != 0F)
            {
                RevolutionAngularSpeed = other.RevolutionAngularSpeed;
            }
            // The f3 is merged the same way. Absent on both sides, it stays null.
            if (other.revolutionCenter_ != null)
            {
                if (revolutionCenter_ == null)
                {
                    revolutionCenter_ = new global::PbLocal.f3();
                }
                RevolutionCenter.MergeFrom(other.RevolutionCenter);
            }
        }

        /// <summary>
        /// Reads tag and value pairs until ReadTag returns 0, which happens at the end of the input
        /// or at the end of the current nested message's length limit. Since this is a merge, a
        /// scalar seen twice keeps its last value, lists grow and nested messages combine.
        /// Malformed bytes make the stream methods throw InvalidProtocolBufferException, possibly
        /// after some fields are already set.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags not listed below are skipped and discarded. This class stores no
                        // unknown fields, so re-serializing drops them. Matching is on the full
                        // tag: a StartSpeed sent as a varint arrives as (3 << 3) | 0 = 24, not 29,
                        // and lands here.
                        input.SkipLastField();
                        break;
                    case 10:
                        // ReadString decodes the length-prefixed UTF-8 bytes. The setter then
                        // applies its null check.
                        Prefab = input.ReadString();
                        break;
                    case 16:
                        // Assigns the backing field directly. The cast accepts any integer, so an
                        // unnamed enum number is kept and written back unchanged.
                        bulletType_ = (global::PbLocal.ESkillBulletType)input.ReadEnum();
                        break;
                    case 29:
                        // Reads four little-endian bytes as a float, with no range check, so NaN
                        // and infinities arrive unchanged.
                        StartSpeed = input.ReadFloat();
                        break;
                    case 37:
                        MaxSpeed = input.ReadFloat();
                        break;
                    case 40:
                        UseCurve = input.ReadBool();
                        break;
                    case 50:
                        OffsetXCurve = input.ReadString();
                        break;
                    case 61:
                        DistanceX = input.ReadFloat();
                        break;
                    case 66:
                        OffsetYCurve = input.ReadString();
                        break;
                    case 77:
                        DistanceY = input.ReadFloat();
                        break;
                    case 82:
                        OffsetZCurve = input.ReadString();
                        break;
                    case 93:
                        DistanceZ = input.ReadFloat();
                        break;
                    case 96:
                        EndFxGround = input.ReadBool();
                        break;
                    case 104:
                        EndFx = input.ReadInt32();
                        break;
                    case 112:
                        OverGround = input.ReadBool();
                        break;
                    case 125:
                        EndFxLifeTime = input.ReadFloat();
                        break;
                    // The multi-byte tags from here on arrive as single decoded numbers: the bytes
                    // 130, 1 give 130, which is field 16, Audio.
                    case 130:
                        Audio = input.ReadString();
                        break;
                    case 138:
                        EndAudio = input.ReadString();
                        break;
                    case 149:
                        MinDistance = input.ReadFloat();
                        break;
                    case 157:
                        InitTime = input.ReadFloat();
                        break;
                    case 165:
                        InitAngle = input.ReadFloat();
                        break;
                    case 173:
                        P1X = input.ReadFloat();
                        break;
                    case 181:
                        P1Y = input.ReadFloat();
                        break;
                    case 189:
                        P1Z = input.ReadFloat();
                        break;
                    case 197:
                        P2X = input.ReadFloat();
                        break;
                    case 205:
                        P2Y = input.ReadFloat();
                        break;
                    case 213:
                        P2Z = input.ReadFloat();
                        break;
                    case 216:
                        AimTargetCenter = input.ReadBool();
                        break;
                    case 229:
                        P3X = input.ReadFloat();
                        break;
                    case 237:
                        P3Y = input.ReadFloat();
                        break;
                    case 245:
                        P3Z = input.ReadFloat();
                        break;
                    case 253:
                        P4X = input.ReadFloat();
                        break;
                    // 261 is (32 << 3) | 5; WriteTo produced it as 133, 2.
                    case 261:
                        P4Y = input.ReadFloat();
                        break;
                    case 269:
                        P4Z = input.ReadFloat();
                        break;
                    case 277:
                        StartX = input.ReadFloat();
                        break;
                    case 285:
                        StartY = input.ReadFloat();
                        break;
                    case 293:
                        StartZ = input.ReadFloat();
                        break;
                    case 301:
                        EndX = input.ReadFloat();
                        break;
                    case 309:
                        EndY = input.ReadFloat();
                        break;
                    case 317:
                        EndZ = input.ReadFloat();
                        break;
                    case 325:
                        Radius = input.ReadFloat();
                        break;
                    case 330:
                        RadiusCurve = input.ReadString();
                        break;
                    case 341:
                        TotalTime = input.ReadFloat();
                        break;
                    case 349:
                        AngleShift = input.ReadFloat();
                        break;
                    case 352:
                        BoomCount = input.ReadInt32();
                        break;
                    case 360:
                        UseBoomDistance = input.ReadBool();
                        break;
                    case 373:
                        BoomDistance = input.ReadFloat();
                        break;
                    case 381:
                        BoomInterval = input.ReadFloat();
                        break;
                    // 384 is field 48 as a varint. Its bytes 128, 3 decode to 0 + 3 * 128.
                    case 384:
                        CheckObstacle = input.ReadBool();
                        break;
                    case 394:
                        // Reads one length-delimited element per occurrence of tag 394 and appends
                        // it. Elements spread anywhere in the input all end up in the list, in the
                        // order read.
                        attrPrefabList_.AddEntriesFrom(input, _repeated_attrPrefabList_codec);
                        break;
                    case 402:
                        // Same for tag 402: each occurrence adds one MSkillAttrFx to the end of
                        // the list.
                        attrEndFxList_.AddEntriesFrom(input, _repeated_attrEndFxList_codec);
                        break;
                    case 408:
                        BouncingTimes = input.ReadInt32();
                        break;
                    case 416:
                        BouncingRepeat = input.ReadBool();
                        break;
                    case 429:
                        BouncingRange = input.ReadFloat();
                        break;
                    case 432:
                        RandomBouncing = input.ReadBool();
                        break;
                    case 442:
                        FilterTargetLuaFunc = input.ReadString();
                        break;
                    // Creates the nested message only on first sight. A second occurrence of tag
                    // 450 merges into the same instance, field by field, instead of replacing it.
                    case 450:
                        if (afterBoom_ == null)
                        {
                            afterBoom_ = new global::PbLocal.MSkillBulletAfterBoom();
                        }
                        // ReadMessage reads the length prefix, limits reading to that many bytes
                        // and merges them into afterBoom_. A length running past the end of the
                        // input makes it throw.
                        input.ReadMessage(afterBoom_);
                        break;
                    case 458:
                        if (rectBullet_ == null)
                        {
                            rectBullet_ = new global::PbLocal.MSkillRectBullet();
                        }
                        // Handled as AfterBoom: tag 458 is (57 << 3) | 2, and repeats merge into
                        // one instance.
                        input.ReadMessage(rectBullet_);
                        break;
                    case 464:
                        NeedRotate = input.ReadBool();
                        break;
                    case 477:
                        RotateSpeedMin = input.ReadFloat();
                        break;
                    case 485:
                        RotateSpeedMax = input.ReadFloat();
                        break;
                    case 490:
                        RotateCurve = input.ReadString();
                        break;
                    case 496:
                        NeedRevolution = input.ReadBool();
                        break;
                    case 509:
                        RevolutionAngularSpeed = input.ReadFloat();
                        break;
                    // Tag 514, the decoded form of the bytes 130, 4, fills the f3 field, creating
                    // it first if it is absent.
                    case 514:
                        if (revolutionCenter_ == null)
                        {
                            revolutionCenter_ = new global::PbLocal.f3();
                        }
                        input.ReadMessage(revolutionCenter_);
                        break;
                }
            }
        }

    }

    #endregion

}

#endregion Designer generated code
