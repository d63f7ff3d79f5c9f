/*
 * Holds up to 59 optional sub-messages, one for each field number from 1 to 59, and converts them
 * to and from the protobuf binary wire format through Google.Protobuf. Each field is a reference
 * that is null when unset, and every method tests that null to decide whether the field takes
 * part. WriteTo and CalculateSize handle only set fields, in field-number order. Equals and
 * GetHashCode compare and mix only what is present. Both MergeFrom overloads create an empty
 * sub-message before merging into it. The static Parser builds a fresh instance and fills it
 * through MergeFrom(CodedInputStream), while Clone goes through the copy constructor.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
	#region Messages
	/// <summary>
	/// Message type whose whole state is the private sub-message fields below. It keeps no store
	/// for unrecognised fields, so a field number it does not know is dropped when parsed and is
	/// absent when the instance is written back out. The field number constants, the raw tags in
	/// WriteTo, the tag byte counts in CalculateSize and the case labels in
	/// MergeFrom(CodedInputStream) must all agree, or a written message will not read back into the
	/// same fields.
	/// </summary>
	public sealed class RoleAllInfo : pb::IMessage<RoleAllInfo>
	{
		/// <summary>
		/// Field number 1 becomes wire tag 10 as (1 &lt;&lt; 3) | 2, where 2 is the
		/// length-delimited wire type used for embedded messages. WriteTo writes 10 before Brief,
		/// and MergeFrom(CodedInputStream) matches case 10. Changing this constant alone changes
		/// neither place.
		/// </summary>
		public const int BriefFieldNumber = 1;
		/// <summary>
		/// Null means field 1 is absent. Any non-null object, even one with nothing set inside it,
		/// counts as present: WriteTo emits a tag and a length for it, and Equals sees it as
		/// different from null.
		/// </summary>
		private global::TALNEVEX.RoleBrief brief_;
		public global::TALNEVEX.RoleBrief Brief {
			// Returns the stored reference itself, so a caller that changes the returned
			// sub-message changes this instance's content too.
			get { return brief_; }
			// No null check: assigning null clears the field, and WriteTo, CalculateSize, Equals
			// and GetHashCode then skip it. A non-null value is stored as the same reference the
			// caller passed, not a copy, so two holders can end up sharing one sub-message.
			set {
				brief_ = value;
			}
		}

		/// <summary>
		/// Field 2 gives tag (2 &lt;&lt; 3) | 2 = 18, the value written in WriteTo and matched in
		/// MergeFrom(CodedInputStream).
		/// </summary>
		public const int ExtraInfoFieldNumber = 2;
		/// <summary>
		/// Like every field below, this stays null until it is set through its property, created by
		/// MergeFrom, or filled by parsing.
		/// </summary>
		private global::TALNEVEX.RoleExtraInfo extraInfo_;
		public global::TALNEVEX.RoleExtraInfo ExtraInfo {
			get { return extraInfo_; }
			set {
				extraInfo_ = value;
			}
		}

		/// <summary>
		/// Field 3 gives tag (3 &lt;&lt; 3) | 2 = 26. Each step of one in field number adds 8 to
		/// the tag, which is why the case labels advance by 8.
		/// </summary>
		public const int SkillFieldNumber = 3;
		private global::TALNEVEX.SkillRecord skill_;
		public global::TALNEVEX.SkillRecord Skill {
			get { return skill_; }
			set {
				skill_ = value;
			}
		}

		public const int QualityPointFieldNumber = 4;
		private global::TALNEVEX.QualityPointRecord qualityPoint_;
		public global::TALNEVEX.QualityPointRecord QualityPoint {
			get { return qualityPoint_; }
			set {
				qualityPoint_ = value;
			}
		}

		/// <summary>
		/// Field 5 gives tag (5 &lt;&lt; 3) | 2 = 42, matching WriteRawTag(42) and case 42.
		/// </summary>
		public const int BagFieldNumber = 5;
		private global::TALNEVEX.BagContent bag_;
		public global::TALNEVEX.BagContent Bag {
			get { return bag_; }
			set {
				bag_ = value;
			}
		}

		public const int GameRoleInfoFieldNumber = 6;
		private global::TALNEVEX.GameRoleSerializeInfo gameRoleInfo_;
		public global::TALNEVEX.GameRoleSerializeInfo GameRoleInfo {
			get { return gameRoleInfo_; }
			set {
				gameRoleInfo_ = value;
			}
		}

		public const int TaskrecordFieldNumber = 7;
		private global::TALNEVEX.TaskRecord taskrecord_;
		public global::TALNEVEX.TaskRecord Taskrecord {
			get { return taskrecord_; }
			set {
				taskrecord_ = value;
			}
		}

		public const int FashionFieldNumber = 8;
		private global::TALNEVEX.FashionRecord fashion_;
		public global::TALNEVEX.FashionRecord Fashion {
			get { return fashion_; }
			set {
				fashion_ = value;
			}
		}

		/// <summary>
		/// Field 9 gives tag (9 &lt;&lt; 3) | 2 = 74. The property below shares its name with its
		/// type, which is why every reference to the type is written with the global::TALNEVEX
		/// prefix.
		/// </summary>
		public const int EquipsFieldNumber = 9;
		private global::TALNEVEX.Equips equips_;
		public global::TALNEVEX.Equips Equips {
			get { return equips_; }
			set {
				equips_ = value;
			}
		}

		public const int VehicleFieldNumber = 10;
		private global::TALNEVEX.TakeVehicleInfo vehicle_;
		public global::TALNEVEX.TakeVehicleInfo Vehicle {
			get { return vehicle_; }
			set {
				vehicle_ = value;
			}
		}

		public const int SystemsFieldNumber = 11;
		private global::TALNEVEX.SystemRecord systems_;
		public global::TALNEVEX.SystemRecord Systems {
			get { return systems_; }
			set {
				systems_ = value;
			}
		}

		public const int ShopsFieldNumber = 12;
		private global::TALNEVEX.Shops shops_;
		public global::TALNEVEX.Shops Shops {
			get { return shops_; }
			set {
				shops_ = value;
			}
		}

		public const int DungeonsFieldNumber = 13;
		private global::TALNEVEX.DungeonsRecord dungeons_;
		public global::TALNEVEX.DungeonsRecord Dungeons {
			get { return dungeons_; }
			set {
				dungeons_ = value;
			}
		}

		public const int AllmodifytimeFieldNumber = 14;
		private global::TALNEVEX.AllModuleModifyTime allmodifytime_;
		public global::TALNEVEX.AllModuleModifyTime Allmodifytime {
			get { return allmodifytime_; }
			set {
				allmodifytime_ = value;
			}
		}

		/// <summary>
		/// Field 15 is the last with a one-byte tag: (15 &lt;&lt; 3) | 2 = 122, which is below 128.
		/// CalculateSize therefore counts 1 tag byte for fields 1 to 15.
		/// </summary>
		public const int CountRecordFieldNumber = 15;
		private global::TALNEVEX.CountRecord countRecord_;
		public global::TALNEVEX.CountRecord CountRecord {
			get { return countRecord_; }
			set {
				countRecord_ = value;
			}
		}

		/// <summary>
		/// Field 16 gives tag (16 &lt;&lt; 3) | 2 = 130, which no longer fits in the 7 bits of a
		/// single varint byte. WriteTo emits it as bytes 130, 1 (130 = 2 + 1 × 128, with the first
		/// byte's high bit set), and CalculateSize counts 2 tag bytes for it and for every later
		/// field.
		/// </summary>
		public const int ClimbingFieldNumber = 16;
		private global::TALNEVEX.TakeClimbingInfo climbing_;
		public global::TALNEVEX.TakeClimbingInfo Climbing {
			get { return climbing_; }
			set {
				climbing_ = value;
			}
		}

		public const int GuaranteeDataFieldNumber = 17;
		private global::TALNEVEX.GuaranteeData guaranteeData_;
		public global::TALNEVEX.GuaranteeData GuaranteeData {
			get { return guaranteeData_; }
			set {
				guaranteeData_ = value;
			}
		}

		public const int SevenLoginInfoFieldNumber = 18;
		private global::TALNEVEX.SevenLoginInfo sevenLoginInfo_;
		public global::TALNEVEX.SevenLoginInfo SevenLoginInfo {
			get { return sevenLoginInfo_; }
			set {
				sevenLoginInfo_ = value;
			}
		}

		public const int LifeskillFieldNumber = 19;
		private global::TALNEVEX.LifeSkillRecord lifeskill_;
		public global::TALNEVEX.LifeSkillRecord Lifeskill {
			get { return lifeskill_; }
			set {
				lifeskill_ = value;
			}
		}

		public const int LifeequipFieldNumber = 20;
		private global::TALNEVEX.LifeEquipData lifeequip_;
		public global::TALNEVEX.LifeEquipData Lifeequip {
			get { return lifeequip_; }
			set {
				lifeequip_ = value;
			}
		}

		public const int TempRecordFieldNumber = 21;
		private global::TALNEVEX.RoleTempRecord tempRecord_;
		public global::TALNEVEX.RoleTempRecord TempRecord {
			get { return tempRecord_; }
			set {
				tempRecord_ = value;
			}
		}

		public const int ShowactionFieldNumber = 22;
		private global::TALNEVEX.ShowAction showaction_;
		public global::TALNEVEX.ShowAction Showaction {
			get { return showaction_; }
			set {
				showaction_ = value;
			}
		}

		public const int AchievementrecordFieldNumber = 23;
		private global::TALNEVEX.AchievementRecord achievementrecord_;
		public global::TALNEVEX.AchievementRecord Achievementrecord {
			get { return achievementrecord_; }
			set {
				achievementrecord_ = value;
			}
		}

		/// <summary>
		/// Field 24 gives tag 194 = 66 + 1 × 128. WriteTo sends it as bytes 194, 1, where 194 is 66
		/// with the continuation bit 128 added.
		/// </summary>
		public const int IllustrationFieldNumber = 24;
		private global::TALNEVEX.Illustration illustration_;
		public global::TALNEVEX.Illustration Illustration {
			get { return illustration_; }
			set {
				illustration_ = value;
			}
		}

		public const int RoleHealthFieldNumber = 25;
		private global::TALNEVEX.Health roleHealth_;
		public global::TALNEVEX.Health RoleHealth {
			get { return roleHealth_; }
			set {
				roleHealth_ = value;
			}
		}

		public const int RoleworldeventFieldNumber = 26;
		private global::TALNEVEX.RoleWorldEvent roleworldevent_;
		public global::TALNEVEX.RoleWorldEvent Roleworldevent {
			get { return roleworldevent_; }
			set {
				roleworldevent_ = value;
			}
		}

		public const int CatTradeInfoFieldNumber = 27;
		private global::TALNEVEX.CatTradeDbInfo catTradeInfo_;
		public global::TALNEVEX.CatTradeDbInfo CatTradeInfo {
			get { return catTradeInfo_; }
			set {
				catTradeInfo_ = value;
			}
		}

		public const int MedalFieldNumber = 28;
		private global::TALNEVEX.MedalRecord medal_;
		public global::TALNEVEX.MedalRecord Medal {
			get { return medal_; }
			set {
				medal_ = value;
			}
		}

		public const int TutorialMarkFieldNumber = 29;
		private global::TALNEVEX.TutorialMark tutorialMark_;
		public global::TALNEVEX.TutorialMark TutorialMark {
			get { return tutorialMark_; }
			set {
				tutorialMark_ = value;
			}
		}

		public const int PayFieldNumber = 30;
		private global::TALNEVEX.PayRecord pay_;
		public global::TALNEVEX.PayRecord Pay {
			get { return pay_; }
			set {
				pay_ = value;
			}
		}

		/// <summary>
		/// Field 31 gives tag (31 &lt;&lt; 3) | 2 = 250 = 122 + 1 × 128, the last tag whose second
		/// varint byte is 1. WriteTo emits bytes 250, 1.
		/// </summary>
		public const int PostcardDisplayFieldNumber = 31;
		private global::TALNEVEX.PostcardDisplay postcardDisplay_;
		public global::TALNEVEX.PostcardDisplay PostcardDisplay {
			get { return postcardDisplay_; }
			set {
				postcardDisplay_ = value;
			}
		}

		/// <summary>
		/// Field 32 gives tag (32 &lt;&lt; 3) | 2 = 258 = 2 + 2 × 128. The second varint byte rises
		/// to 2, so WriteTo emits 130, 2, while MergeFrom(CodedInputStream) matches the decoded
		/// value 258.
		/// </summary>
		public const int DelegationFieldNumber = 32;
		private global::TALNEVEX.DelegationRecord delegation_;
		public global::TALNEVEX.DelegationRecord Delegation {
			get { return delegation_; }
			set {
				delegation_ = value;
			}
		}

		public const int ThirtySignInfoFieldNumber = 33;
		private global::TALNEVEX.ThirtySignInfo thirtySignInfo_;
		public global::TALNEVEX.ThirtySignInfo ThirtySignInfo {
			get { return thirtySignInfo_; }
			set {
				thirtySignInfo_ = value;
			}
		}

		public const int StickerInfoFieldNumber = 34;
		private global::TALNEVEX.Sticker stickerInfo_;
		public global::TALNEVEX.Sticker StickerInfo {
			get { return stickerInfo_; }
			set {
				stickerInfo_ = value;
			}
		}

		public const int BigWorldFieldNumber = 35;
		private global::TALNEVEX.BigWorldRecord bigWorld_;
		public global::TALNEVEX.BigWorldRecord BigWorld {
			get { return bigWorld_; }
			set {
				bigWorld_ = value;
			}
		}

		public const int SuitInfoFieldNumber = 36;
		private global::TALNEVEX.Suit suitInfo_;
		public global::TALNEVEX.Suit SuitInfo {
			get { return suitInfo_; }
			set {
				suitInfo_ = value;
			}
		}

		public const int MerchantRecordFieldNumber = 37;
		private global::TALNEVEX.MerchantRecord merchantRecord_;
		public global::TALNEVEX.MerchantRecord MerchantRecord {
			get { return merchantRecord_; }
			set {
				merchantRecord_ = value;
			}
		}

		public const int LuaActivityInfoFieldNumber = 38;
		private global::TALNEVEX.RoleLuaActivityData luaActivityInfo_;
		public global::TALNEVEX.RoleLuaActivityData LuaActivityInfo {
			get { return luaActivityInfo_; }
			set {
				luaActivityInfo_ = value;
			}
		}

		public const int LimitedTimeOfferInfoFieldNumber = 39;
		private global::TALNEVEX.LimitedTimeOfferRecord limitedTimeOfferInfo_;
		public global::TALNEVEX.LimitedTimeOfferRecord LimitedTimeOfferInfo {
			get { return limitedTimeOfferInfo_; }
			set {
				limitedTimeOfferInfo_ = value;
			}
		}

		public const int MallRecordFieldNumber = 40;
		private global::TALNEVEX.MallRecord mallRecord_;
		public global::TALNEVEX.MallRecord MallRecord {
			get { return mallRecord_; }
			set {
				mallRecord_ = value;
			}
		}

		public const int AuctionrecordsFieldNumber = 41;
		private global::TALNEVEX.RoleGuildAuctionRecord auctionrecords_;
		public global::TALNEVEX.RoleGuildAuctionRecord Auctionrecords {
			get { return auctionrecords_; }
			set {
				auctionrecords_ = value;
			}
		}

		public const int WatchRecordFieldNumber = 42;
		private global::TALNEVEX.RoleWatchRecord watchRecord_;
		public global::TALNEVEX.RoleWatchRecord WatchRecord {
			get { return watchRecord_; }
			set {
				watchRecord_ = value;
			}
		}

		public const int VehicleRecordFieldNumber = 43;
		private global::TALNEVEX.VehicleRecord vehicleRecord_;
		public global::TALNEVEX.VehicleRecord VehicleRecord {
			get { return vehicleRecord_; }
			set {
				vehicleRecord_ = value;
			}
		}

		public const int MercenaryRecordFieldNumber = 44;
		private global::TALNEVEX.RoleMercenaryRecord mercenaryRecord_;
		public global::TALNEVEX.RoleMercenaryRecord MercenaryRecord {
			get { return mercenaryRecord_; }
			set {
				mercenaryRecord_ = value;
			}
		}

		public const int VitalDataFieldNumber = 45;
		private global::TALNEVEX.RoleVitalData vitalData_;
		public global::TALNEVEX.RoleVitalData VitalData {
			get { return vitalData_; }
			set {
				vitalData_ = value;
			}
		}

		public const int CommonDataFieldNumber = 46;
		private global::TALNEVEX.Commondata commonData_;
		public global::TALNEVEX.Commondata CommonData {
			get { return commonData_; }
			set {
				commonData_ = value;
			}
		}

		/// <summary>
		/// Field 47 gives tag (47 &lt;&lt; 3) | 2 = 378 = 122 + 2 × 128, written as bytes 250, 2.
		/// </summary>
		public const int VitalCommondataFieldNumber = 47;
		private global::TALNEVEX.VitalCommondata vitalCommondata_;
		public global::TALNEVEX.VitalCommondata VitalCommondata {
			get { return vitalCommondata_; }
			set {
				vitalCommondata_ = value;
			}
		}

		/// <summary>
		/// Field 48 gives tag (48 &lt;&lt; 3) | 2 = 386 = 2 + 3 × 128, so the second tag byte
		/// becomes 3 and WriteTo emits 130, 3.
		/// </summary>
		public const int Commondata0FieldNumber = 48;
		private global::TALNEVEX.Commondata_0 commondata0_;
		public global::TALNEVEX.Commondata_0 Commondata0 {
			get { return commondata0_; }
			set {
				commondata0_ = value;
			}
		}

		public const int Commondata1FieldNumber = 49;
		private global::TALNEVEX.Commondata_1 commondata1_;
		public global::TALNEVEX.Commondata_1 Commondata1 {
			get { return commondata1_; }
			set {
				commondata1_ = value;
			}
		}

		public const int Commondata2FieldNumber = 50;
		private global::TALNEVEX.Commondata_2 commondata2_;
		public global::TALNEVEX.Commondata_2 Commondata2 {
			get { return commondata2_; }
			set {
				commondata2_ = value;
			}
		}

		public const int Commondata3FieldNumber = 51;
		private global::TALNEVEX.Commondata_3 commondata3_;
		public global::TALNEVEX.Commondata_3 Commondata3 {
			get { return commondata3_; }
			set {
				commondata3_ = value;
			}
		}

		/// <summary>
		/// Field 52 gives tag (52 &lt;&lt; 3) | 2 = 418 = 34 + 3 × 128, written as bytes 162, 3 (34
		/// + 128 = 162).
		/// </summary>
		public const int Itemdata0FieldNumber = 52;
		private global::TALNEVEX.ItemDataList_0 itemdata0_;
		public global::TALNEVEX.ItemDataList_0 Itemdata0 {
			get { return itemdata0_; }
			set {
				itemdata0_ = value;
			}
		}

		public const int Itemdata1FieldNumber = 53;
		private global::TALNEVEX.ItemDataList_1 itemdata1_;
		public global::TALNEVEX.ItemDataList_1 Itemdata1 {
			get { return itemdata1_; }
			set {
				itemdata1_ = value;
			}
		}

		public const int Itemdata2FieldNumber = 54;
		private global::TALNEVEX.ItemDataList_2 itemdata2_;
		public global::TALNEVEX.ItemDataList_2 Itemdata2 {
			get { return itemdata2_; }
			set {
				itemdata2_ = value;
			}
		}

		public const int Itemdata3FieldNumber = 55;
		private global::TALNEVEX.ItemDataList_3 itemdata3_;
		public global::TALNEVEX.ItemDataList_3 Itemdata3 {
			get { return itemdata3_; }
			set {
				itemdata3_ = value;
			}
		}

		public const int Itemdata4FieldNumber = 56;
		private global::TALNEVEX.ItemDataList_4 itemdata4_;
		public global::TALNEVEX.ItemDataList_4 Itemdata4 {
			get { return itemdata4_; }
			set {
				itemdata4_ = value;
			}
		}

		public const int ChatTagFieldNumber = 57;
		private global::TALNEVEX.ChatTagRecord chatTag_;
		public global::TALNEVEX.ChatTagRecord ChatTag {
			get { return chatTag_; }
			set {
				chatTag_ = value;
			}
		}

		public const int ExtraCardDropFieldNumber = 58;
		private global::TALNEVEX.ExtraCardDropRecord extraCardDrop_;
		public global::TALNEVEX.ExtraCardDropRecord ExtraCardDrop {
			get { return extraCardDrop_; }
			set {
				extraCardDrop_ = value;
			}
		}

		/// <summary>
		/// Field 59 is the highest: tag (59 &lt;&lt; 3) | 2 = 474 = 90 + 3 × 128, written as bytes
		/// 218, 3 (90 + 128 = 218). Any tag up to 16383 still needs only 2 bytes, so the fixed 2 in
		/// CalculateSize holds for every field here.
		/// </summary>
		public const int ReturnprizeFieldNumber = 59;
		private global::TALNEVEX.ReturnPrize returnprize_;
		public global::TALNEVEX.ReturnPrize Returnprize {
			get { return returnprize_; }
			set {
				returnprize_ = value;
			}
		}

		/// <summary>
		/// One shared parser for the type. Its factory makes an empty RoleAllInfo for each parse,
		/// so parsed data never merges into an instance that already holds fields.
		/// </summary>
		private static readonly pb::MessageParser<RoleAllInfo> _parser = new pb::MessageParser<RoleAllInfo>(() => new RoleAllInfo());
		/// <summary>
		/// Entry point for reading bytes: Parser.ParseFrom creates an instance through the factory
		/// above and fills it through MergeFrom(CodedInputStream).
		/// </summary>
		public static pb::MessageParser<RoleAllInfo> Parser { get { return _parser; } }

		/// <summary>
		/// Looks up this message's descriptor by position in the message list of the
		/// PbcUnclassifiedReflection descriptor. The index must point at the entry for this
		/// message, because JsonFormatter in ToString and other reflection-based code read the
		/// field layout from it.
		/// </summary>
		public static pbr::MessageDescriptor Descriptor {
			get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[32]; }
		}

		/// <summary>
		/// Explicit IMessage implementation that forwards to the static descriptor, so code holding
		/// only an IMessage reference reaches the same descriptor.
		/// </summary>
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		/// <summary>
		/// Leaves all 59 fields null, so a new instance writes zero bytes, has CalculateSize 0 and
		/// hashes to 1.
		/// </summary>
		public RoleAllInfo() {
		}

		/// <summary>
		/// Copy constructor used by Clone. Each field is null-tested through the other instance's
		/// private field, and only a set field is given the result of its own Clone(). An unset
		/// field stays null rather than becoming an empty object, which keeps the copy's presence
		/// pattern identical. The argument must not be null, since reading other.brief_ on a null
		/// reference throws NullReferenceException before any field is copied.
		/// </summary>
		public RoleAllInfo(RoleAllInfo other) : this() {
			Brief = other.brief_ != null ? other.Brief.Clone() : null;
			ExtraInfo = other.extraInfo_ != null ? other.ExtraInfo.Clone() : null;
			Skill = other.skill_ != null ? other.Skill.Clone() : null;
			QualityPoint = other.qualityPoint_ != null ? other.QualityPoint.Clone() : null;
			Bag = other.bag_ != null ? other.Bag.Clone() : null;
			GameRoleInfo = other.gameRoleInfo_ != null ? other.GameRoleInfo.Clone() : null;
			Taskrecord = other.taskrecord_ != null ? other.Taskrecord.Clone() : null;
			Fashion = other.fashion_ != null ? other.Fashion.Clone() : null;
			Equips = other.equips_ != null ? other.Equips.Clone() : null;
			Vehicle = other.vehicle_ != null ? other.Vehicle.Clone() : null;
			Systems = other.systems_ != null ? other.Systems.Clone() : null;
			Shops = other.shops_ != null ? other.Shops.Clone() : null;
			Dungeons = other.dungeons_ != null ? other.Dungeons.Clone() : null;
			Allmodifytime = other.allmodifytime_ != null ? other.Allmodifytime.Clone() : null;
			CountRecord = other.countRecord_ != null ? other.CountRecord.Clone() : null;
			Climbing = other.climbing_ != null ? other.Climbing.Clone() : null;
			GuaranteeData = other.guaranteeData_ != null ? other.GuaranteeData.Clone() : null;
			SevenLoginInfo = other.sevenLoginInfo_ != null ? other.SevenLoginInfo.Clone() : null;
			Lifeskill = other.lifeskill_ != null ? other.Lifeskill.Clone() : null;
			Lifeequip = other.lifeequip_ != null ? other.Lifeequip.Clone() : null;
			TempRecord = other.tempRecord_ != null ? other.TempRecord.Clone() : null;
			Showaction = other.showaction_ != null ? other.Showaction.Clone() : null;
			Achievementrecord = other.achievementrecord_ != null ? other.Achievementrecord.Clone() : null;
			Illustration = other.illustration_ != null ? other.Illustration.Clone() : null;
			RoleHealth = other.roleHealth_ != null ? other.RoleHealth.Clone() : null;
			Roleworldevent = other.roleworldevent_ != null ? other.Roleworldevent.Clone() : null;
			CatTradeInfo = other.catTradeInfo_ != null ? other.CatTradeInfo.Clone() : null;
			Medal = other.medal_ != null ? other.Medal.Clone() : null;
			TutorialMark = other.tutorialMark_ != null ? other.TutorialMark.Clone() : null;
			Pay = other.pay_ != null ? other.Pay.Clone() : null;
			PostcardDisplay = other.postcardDisplay_ != null ? other.PostcardDisplay.Clone() : null;
			Delegation = other.delegation_ != null ? other.Delegation.Clone() : null;
			ThirtySignInfo = other.thirtySignInfo_ != null ? other.ThirtySignInfo.Clone() : null;
			StickerInfo = other.stickerInfo_ != null ? other.StickerInfo.Clone() : null;
			BigWorld = other.bigWorld_ != null ? other.BigWorld.Clone() : null;
			SuitInfo = other.suitInfo_ != null ? other.SuitInfo.Clone() : null;
			MerchantRecord = other.merchantRecord_ != null ? other.MerchantRecord.Clone() : null;
			LuaActivityInfo = other.luaActivityInfo_ != null ? other.LuaActivityInfo.Clone() : null;
			LimitedTimeOfferInfo = other.limitedTimeOfferInfo_ != null ? other.LimitedTimeOfferInfo.Clone() : null;
			MallRecord = other.mallRecord_ != null ? other.MallRecord.Clone() : null;
			Auctionrecords = other.auctionrecords_ != null ? other.Auctionrecords.Clone() : null;
			WatchRecord = other.watchRecord_ != null ? other.WatchRecord.Clone() : null;
			VehicleRecord = other.vehicleRecord_ != null ? other.VehicleRecord.Clone() : null;
			MercenaryRecord = other.mercenaryRecord_ != null ? other.MercenaryRecord.Clone() : null;
			VitalData = other.vitalData_ != null ? other.VitalData.Clone() : null;
			CommonData = other.commonData_ != null ? other.CommonData.Clone() : null;
			VitalCommondata = other.vitalCommondata_ != null ? other.VitalCommondata.Clone() : null;
			Commondata0 = other.commondata0_ != null ? other.Commondata0.Clone() : null;
			Commondata1 = other.commondata1_ != null ? other.Commondata1.Clone() : null;
			Commondata2 = other.commondata2_ != null ? other.Commondata2.Clone() : null;
			Commondata3 = other.commondata3_ != null ? other.Commondata3.Clone() : null;
			Itemdata0 = other.itemdata0_ != null ? other.Itemdata0.Clone() : null;
			Itemdata1 = other.itemdata1_ != null ? other.Itemdata1.Clone() : null;
			Itemdata2 = other.itemdata2_ != null ? other.Itemdata2.Clone() : null;
			Itemdata3 = other.itemdata3_ != null ? other.Itemdata3.Clone() : null;
			Itemdata4 = other.itemdata4_ != null ? other.Itemdata4.Clone() : null;
			ChatTag = other.chatTag_ != null ? other.ChatTag.Clone() : null;
			ExtraCardDrop = other.extraCardDrop_ != null ? other.ExtraCardDrop.Clone() : null;
			// Field 59 is the last one assigned. A new field needs its own line here, or Clone
			// will silently leave it null in the copy.
			Returnprize = other.returnprize_ != null ? other.Returnprize.Clone() : null;
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor. Sub-messages in the copy come from
		/// their own Clone() calls instead of being shared references with this instance.
		/// </summary>
		public RoleAllInfo Clone() {
			return new RoleAllInfo(this);
		}

		/// <summary>
		/// The as cast yields null for null and for any other type, so the typed overload returns
		/// false in both cases instead of throwing.
		/// </summary>
		public override bool Equals(object other) {
			return Equals(other as RoleAllInfo);
		}

		/// <summary>
		/// Instances are equal when every one of the 59 fields is pairwise equal. The null and
		/// same-reference checks come first so the per-field walk runs only for two distinct
		/// instances.
		/// </summary>
		public bool Equals(RoleAllInfo other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// The static object.Equals is true when both sides are null, false when exactly one
			// is, and otherwise calls the sub-message's own Equals. So an unset field equals only
			// another unset field, never an empty instance. The walk stops at the first
			// difference.
			if (!object.Equals(Brief, other.Brief)) return false;
			if (!object.Equals(ExtraInfo, other.ExtraInfo)) return false;
			if (!object.Equals(Skill, other.Skill)) return false;
			if (!object.Equals(QualityPoint, other.QualityPoint)) return false;
			if (!object.Equals(Bag, other.Bag)) return false;
			if (!object.Equals(GameRoleInfo, other.GameRoleInfo)) return false;
			if (!object.Equals(Taskrecord, other.Taskrecord)) return false;
			if (!object.Equals(Fashion, other.Fashion)) return false;
			if (!object.Equals(Equips, other.Equips)) return false;
			if (!object.Equals(Vehicle, other.Vehicle)) return false;
			if (!object.Equals(Systems, other.Systems)) return false;
			if (!object.Equals(Shops, other.Shops)) return false;
			if (!object.Equals(Dungeons, other.Dungeons)) return false;
			if (!object.Equals(Allmodifytime, other.Allmodifytime)) return false;
			if (!object.Equals(CountRecord, other.CountRecord)) return false;
			if (!object.Equals(Climbing, other.Climbing)) return false;
			if (!object.Equals(GuaranteeData, other.GuaranteeData)) return false;
			if (!object.Equals(SevenLoginInfo, other.SevenLoginInfo)) return false;
			if (!object.Equals(Lifeskill, other.Lifeskill)) return false;
			if (!object.Equals(Lifeequip, other.Lifeequip)) return false;
			if (!object.Equals(TempRecord, other.TempRecord)) return false;
			if (!object.Equals(Showaction, other.Showaction)) return false;
			if (!object.Equals(Achievementrecord, other.Achievementrecord)) return false;
			if (!object.Equals(Illustration, other.Illustration)) return false;
			if (!object.Equals(RoleHealth, other.RoleHealth)) return false;
			if (!object.Equals(Roleworldevent, other.Roleworldevent)) return false;
			if (!object.Equals(CatTradeInfo, other.CatTradeInfo)) return false;
			if (!object.Equals(Medal, other.Medal)) return false;
			if (!object.Equals(TutorialMark, other.TutorialMark)) return false;
			if (!object.Equals(Pay, other.Pay)) return false;
			if (!object.Equals(PostcardDisplay, other.PostcardDisplay)) return false;
			if (!object.Equals(Delegation, other.Delegation)) return false;
			if (!object.Equals(ThirtySignInfo, other.ThirtySignInfo)) return false;
			if (!object.Equals(StickerInfo, other.StickerInfo)) return false;
			if (!object.Equals(BigWorld, other.BigWorld)) return false;
			if (!object.Equals(SuitInfo, other.SuitInfo)) return false;
			if (!object.Equals(MerchantRecord, other.MerchantRecord)) return false;
			if (!object.Equals(LuaActivityInfo, other.LuaActivityInfo)) return false;
			if (!object.Equals(LimitedTimeOfferInfo, other.LimitedTimeOfferInfo)) return false;
			if (!object.Equals(MallRecord, other.MallRecord)) return false;
			if (!object.Equals(Auctionrecords, other.Auctionrecords)) return false;
			if (!object.Equals(WatchRecord, other.WatchRecord)) return false;
			if (!object.Equals(VehicleRecord, other.VehicleRecord)) return false;
			if (!object.Equals(MercenaryRecord, other.MercenaryRecord)) return false;
			if (!object.Equals(VitalData, other.VitalData)) return false;
			if (!object.Equals(CommonData, other.CommonData)) return false;
			if (!object.Equals(VitalCommondata, other.VitalCommondata)) return false;
			if (!object.Equals(Commondata0, other.Commondata0)) return false;
			if (!object.Equals(Commondata1, other.Commondata1)) return false;
			if (!object.Equals(Commondata2, other.Commondata2)) return false;
			if (!object.Equals(Commondata3, other.Commondata3)) return false;
			if (!object.Equals(Itemdata0, other.Itemdata0)) return false;
			if (!object.Equals(Itemdata1, other.Itemdata1)) return false;
			if (!object.Equals(Itemdata2, other.Itemdata2)) return false;
			if (!object.Equals(Itemdata3, other.Itemdata3)) return false;
			if (!object.Equals(Itemdata4, other.Itemdata4)) return false;
			if (!object.Equals(ChatTag, other.ChatTag)) return false;
			if (!object.Equals(ExtraCardDrop, other.ExtraCardDrop)) return false;
			if (!object.Equals(Returnprize, other.Returnprize)) return false;
			// Reached only when all 59 comparisons matched. A field added to the class but not
			// checked above would be ignored by equality.
			return true;
		}

		/// <summary>
		/// Starts at 1 and XORs in the hash of each set field, so unset fields contribute nothing.
		/// For example, with only Brief set and Brief hashing to 6, the result is 1 ^ 6 = 7, and an
		/// instance with nothing set hashes to 1. Fields that take part in Equals need to take part
		/// here too, so that equal instances hash alike.
		/// </summary>
		public override int GetHashCode() {
			int hash = 1;
			if (brief_ != null) hash ^= Brief.GetHashCode();
			if (extraInfo_ != null) hash ^= ExtraInfo.GetHashCode();
			if (skill_ != null) hash ^= Skill.GetHashCode();
			if (qualityPoint_ != null) hash ^= QualityPoint.GetHashCode();
			if (bag_ != null) hash ^= Bag.GetHashCode();
			if (gameRoleInfo_ != null) hash ^= GameRoleInfo.GetHashCode();
			if (taskrecord_ != null) hash ^= Taskrecord.GetHashCode();
			if (fashion_ != null) hash ^= Fashion.GetHashCode();
			if (equips_ != null) hash ^= Equips.GetHashCode();
			if (vehicle_ != null) hash ^= Vehicle.GetHashCode();
			if (systems_ != null) hash ^= Systems.GetHashCode();
			if (shops_ != null) hash ^= Shops.GetHashCode();
			if (dungeons_ != null) hash ^= Dungeons.GetHashCode();
			if (allmodifytime_ != null) hash ^= Allmodifytime.GetHashCode();
			if (countRecord_ != null) hash ^= CountRecord.GetHashCode();
			if (climbing_ != null) hash ^= Climbing.GetHashCode();
			if (guaranteeData_ != null) hash ^= GuaranteeData.GetHashCode();
			if (sevenLoginInfo_ != null) hash ^= SevenLoginInfo.GetHashCode();
			if (lifeskill_ != null) hash ^= Lifeskill.GetHashCode();
			if (lifeequip_ != null) hash ^= Lifeequip.GetHashCode();
			if (tempRecord_ != null) hash ^= TempRecord.GetHashCode();
			if (showaction_ != null) hash ^= Showaction.GetHashCode();
			if (achievementrecord_ != null) hash ^= Achievementrecord.GetHashCode();
			if (illustration_ != null) hash ^= Illustration.GetHashCode();
			if (roleHealth_ != null) hash ^= RoleHealth.GetHashCode();
			if (roleworldevent_ != null) hash ^= Roleworldevent.GetHashCode();
			if (catTradeInfo_ != null) hash ^= CatTradeInfo.GetHashCode();
			if (medal_ != null) hash ^= Medal.GetHashCode();
			if (tutorialMark_ != null) hash ^= TutorialMark.GetHashCode();
			if (pay_ != null) hash ^= Pay.GetHashCode();
			if (postcardDisplay_ != null) hash ^= PostcardDisplay.GetHashCode();
			if (delegation_ != null) hash ^= Delegation.GetHashCode();
			if (thirtySignInfo_ != null) hash ^= ThirtySignInfo.GetHashCode();
			if (stickerInfo_ != null) hash ^= StickerInfo.GetHashCode();
			if (bigWorld_ != null) hash ^= BigWorld.GetHashCode();
			if (suitInfo_ != null) hash ^= SuitInfo.GetHashCode();
			if (merchantRecord_ != null) hash ^= MerchantRecord.GetHashCode();
			if (luaActivityInfo_ != null) hash ^= LuaActivityInfo.GetHashCode();
			if (limitedTimeOfferInfo_ != null) hash ^= LimitedTimeOfferInfo.GetHashCode();
			if (mallRecord_ != null) hash ^= MallRecord.GetHashCode();
			if (auctionrecords_ != null) hash ^= Auctionrecords.GetHashCode();
			if (watchRecord_ != null) hash ^= WatchRecord.GetHashCode();
			if (vehicleRecord_ != null) hash ^= VehicleRecord.GetHashCode();
			if (mercenaryRecord_ != null) hash ^= MercenaryRecord.GetHashCode();
			if (vitalData_ != null) hash ^= VitalData.GetHashCode();
			if (commonData_ != null) hash ^= CommonData.GetHashCode();
			if (vitalCommondata_ != null) hash ^= VitalCommondata.GetHashCode();
			if (commondata0_ != null) hash ^= Commondata0.GetHashCode();
			if (commondata1_ != null) hash ^= Commondata1.GetHashCode();
			if (commondata2_ != null) hash ^= Commondata2.GetHashCode();
			if (commondata3_ != null) hash ^= Commondata3.GetHashCode();
			if (itemdata0_ != null) hash ^= Itemdata0.GetHashCode();
			if (itemdata1_ != null) hash ^= Itemdata1.GetHashCode();
			if (itemdata2_ != null) hash ^= Itemdata2.GetHashCode();
			if (itemdata3_ != null) hash ^= Itemdata3.GetHashCode();
			if (itemdata4_ != null) hash ^= Itemdata4.GetHashCode();
			if (chatTag_ != null) hash ^= ChatTag.GetHashCode();
			if (extraCardDrop_ != null) hash ^= ExtraCardDrop.GetHashCode();
			if (returnprize_ != null) hash ^= Returnprize.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Renders the message as JSON text through the Google.Protobuf JsonFormatter diagnostic
		/// form, which reads the fields via the descriptor above.
		/// </summary>
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Serialises set fields in ascending field-number order. For each field it writes the
		/// precomputed tag bytes and then the sub-message through WriteMessage, which puts a varint
		/// length before the body. Unset fields emit nothing, so an instance with nothing set
		/// writes zero bytes. The bytes written must total exactly what CalculateSize returns for
		/// the same state.
		/// </summary>
		public void WriteTo(pb::CodedOutputStream output) {
			if (brief_ != null) {
				// Tag 10 fits in one byte. Fields 1 to 15 all use this single-byte form, from 10
				// up to 122 in steps of 8.
				output.WriteRawTag(10);
				output.WriteMessage(Brief);
			}
			if (extraInfo_ != null) {
				output.WriteRawTag(18);
				output.WriteMessage(ExtraInfo);
			}
			if (skill_ != null) {
				output.WriteRawTag(26);
				output.WriteMessage(Skill);
			}
			if (qualityPoint_ != null) {
				output.WriteRawTag(34);
				output.WriteMessage(QualityPoint);
			}
			if (bag_ != null) {
				output.WriteRawTag(42);
				output.WriteMessage(Bag);
			}
			if (gameRoleInfo_ != null) {
				output.WriteRawTag(50);
				output.WriteMessage(GameRoleInfo);
			}
			if (taskrecord_ != null) {
				output.WriteRawTag(58);
				output.WriteMessage(Taskrecord);
			}
			if (fashion_ != null) {
				output.WriteRawTag(66);
				output.WriteMessage(Fashion);
			}
			if (equips_ != null) {
				output.WriteRawTag(74);
				output.WriteMessage(Equips);
			}
			if (vehicle_ != null) {
				output.WriteRawTag(82);
				output.WriteMessage(Vehicle);
			}
			if (systems_ != null) {
				output.WriteRawTag(90);
				output.WriteMessage(Systems);
			}
			if (shops_ != null) {
				output.WriteRawTag(98);
				output.WriteMessage(Shops);
			}
			if (dungeons_ != null) {
				output.WriteRawTag(106);
				output.WriteMessage(Dungeons);
			}
			if (allmodifytime_ != null) {
				output.WriteRawTag(114);
				output.WriteMessage(Allmodifytime);
			}
			if (countRecord_ != null) {
				output.WriteRawTag(122);
				output.WriteMessage(CountRecord);
			}
			if (climbing_ != null) {
				// Two-byte varint tag for field 16: 130 carries the low 7 bits (2) with the
				// continuation bit set, and 1 adds 1 × 128, which gives 130.
				output.WriteRawTag(130, 1);
				output.WriteMessage(Climbing);
			}
			if (guaranteeData_ != null) {
				output.WriteRawTag(138, 1);
				output.WriteMessage(GuaranteeData);
			}
			if (sevenLoginInfo_ != null) {
				output.WriteRawTag(146, 1);
				output.WriteMessage(SevenLoginInfo);
			}
			if (lifeskill_ != null) {
				output.WriteRawTag(154, 1);
				output.WriteMessage(Lifeskill);
			}
			if (lifeequip_ != null) {
				output.WriteRawTag(162, 1);
				output.WriteMessage(Lifeequip);
			}
			if (tempRecord_ != null) {
				output.WriteRawTag(170, 1);
				output.WriteMessage(TempRecord);
			}
			if (showaction_ != null) {
				output.WriteRawTag(178, 1);
				output.WriteMessage(Showaction);
			}
			if (achievementrecord_ != null) {
				output.WriteRawTag(186, 1);
				output.WriteMessage(Achievementrecord);
			}
			if (illustration_ != null) {
				// Field 24: 194 with its high bit removed is 66, and 66 + 1 × 128 = 194 = (24 <<
				// 3) | 2.
				output.WriteRawTag(194, 1);
				output.WriteMessage(Illustration);
			}
			if (roleHealth_ != null) {
				output.WriteRawTag(202, 1);
				output.WriteMessage(RoleHealth);
			}
			if (roleworldevent_ != null) {
				output.WriteRawTag(210, 1);
				output.WriteMessage(Roleworldevent);
			}
			if (catTradeInfo_ != null) {
				output.WriteRawTag(218, 1);
				output.WriteMessage(CatTradeInfo);
			}
			if (medal_ != null) {
				output.WriteRawTag(226, 1);
				output.WriteMessage(Medal);
			}
			if (tutorialMark_ != null) {
				output.WriteRawTag(234, 1);
				output.WriteMessage(TutorialMark);
			}
			if (pay_ != null) {
				output.WriteRawTag(242, 1);
				output.WriteMessage(Pay);
			}
			if (postcardDisplay_ != null) {
				// Field 31: 250 with its high bit removed is 122, and 122 + 128 = 250 = (31 << 3)
				// | 2. This is the last tag whose second byte is 1.
				output.WriteRawTag(250, 1);
				output.WriteMessage(PostcardDisplay);
			}
			if (delegation_ != null) {
				// Field 32 starts a new block of tags whose second byte is 2: 2 + 2 × 128 = 258 =
				// (32 << 3) | 2.
				output.WriteRawTag(130, 2);
				output.WriteMessage(Delegation);
			}
			if (thirtySignInfo_ != null) {
				output.WriteRawTag(138, 2);
				output.WriteMessage(ThirtySignInfo);
			}
			if (stickerInfo_ != null) {
				output.WriteRawTag(146, 2);
				output.WriteMessage(StickerInfo);
			}
			if (bigWorld_ != null) {
				output.WriteRawTag(154, 2);
				output.WriteMessage(BigWorld);
			}
			if (suitInfo_ != null) {
				output.WriteRawTag(162, 2);
				output.WriteMessage(SuitInfo);
			}
			if (merchantRecord_ != null) {
				output.WriteRawTag(170, 2);
				output.WriteMessage(MerchantRecord);
			}
			if (luaActivityInfo_ != null) {
				output.WriteRawTag(178, 2);
				output.WriteMessage(LuaActivityInfo);
			}
			if (limitedTimeOfferInfo_ != null) {
				output.WriteRawTag(186, 2);
				output.WriteMessage(LimitedTimeOfferInfo);
			}
			if (mallRecord_ != null) {
				output.WriteRawTag(194, 2);
				output.WriteMessage(MallRecord);
			}
			if (auctionrecords_ != null) {
				output.WriteRawTag(202, 2);
				output.WriteMessage(Auctionrecords);
			}
			if (watchRecord_ != null) {
				output.WriteRawTag(210, 2);
				output.WriteMessage(WatchRecord);
			}
			if (vehicleRecord_ != null) {
				output.WriteRawTag(218, 2);
				output.WriteMessage(VehicleRecord);
			}
			if (mercenaryRecord_ != null) {
				output.WriteRawTag(226, 2);
				output.WriteMessage(MercenaryRecord);
			}
			if (vitalData_ != null) {
				output.WriteRawTag(234, 2);
				output.WriteMessage(VitalData);
			}
			if (commonData_ != null) {
				output.WriteRawTag(242, 2);
				output.WriteMessage(CommonData);
			}
			if (vitalCommondata_ != null) {
				// Field 47: 122 + 2 × 128 = 378 = (47 << 3) | 2, the last tag whose second byte is
				// 2.
				output.WriteRawTag(250, 2);
				output.WriteMessage(VitalCommondata);
			}
			if (commondata0_ != null) {
				// Field 48 starts the block of tags whose second byte is 3: 2 + 3 × 128 = 386 =
				// (48 << 3) | 2.
				output.WriteRawTag(130, 3);
				output.WriteMessage(Commondata0);
			}
			if (commondata1_ != null) {
				output.WriteRawTag(138, 3);
				output.WriteMessage(Commondata1);
			}
			if (commondata2_ != null) {
				output.WriteRawTag(146, 3);
				output.WriteMessage(Commondata2);
			}
			if (commondata3_ != null) {
				output.WriteRawTag(154, 3);
				output.WriteMessage(Commondata3);
			}
			if (itemdata0_ != null) {
				output.WriteRawTag(162, 3);
				output.WriteMessage(Itemdata0);
			}
			if (itemdata1_ != null) {
				output.WriteRawTag(170, 3);
				output.WriteMessage(Itemdata1);
			}
			if (itemdata2_ != null) {
				output.WriteRawTag(178, 3);
				output.WriteMessage(Itemdata2);
			}
			if (itemdata3_ != null) {
				output.WriteRawTag(186, 3);
				output.WriteMessage(Itemdata3);
			}
			if (itemdata4_ != null) {
				output.WriteRawTag(194, 3);
				output.WriteMessage(Itemdata4);
			}
			if (chatTag_ != null) {
				output.WriteRawTag(202, 3);
				output.WriteMessage(ChatTag);
			}
			if (extraCardDrop_ != null) {
				output.WriteRawTag(210, 3);
				output.WriteMessage(ExtraCardDrop);
			}
			if (returnprize_ != null) {
				// Field 59: 90 + 3 × 128 = 474, the largest tag written. The first byte 218 is 90
				// with the continuation bit added.
				output.WriteRawTag(218, 3);
				output.WriteMessage(Returnprize);
			}
		}

		/// <summary>
		/// Predicts the exact byte count WriteTo will produce, so callers can size buffers or
		/// length prefixes ahead of time. Each set field adds its tag length plus
		/// ComputeMessageSize, which already includes the sub-message's varint length prefix. For
		/// example, a Brief whose body is 3 bytes adds 1 + (1 + 3) = 5.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (brief_ != null) {
				// Adds 1 tag byte because tag 10 is below 128.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Brief);
			}
			if (extraInfo_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtraInfo);
			}
			if (skill_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skill);
			}
			if (qualityPoint_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(QualityPoint);
			}
			if (bag_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bag);
			}
			if (gameRoleInfo_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameRoleInfo);
			}
			if (taskrecord_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Taskrecord);
			}
			if (fashion_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Fashion);
			}
			if (equips_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Equips);
			}
			if (vehicle_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vehicle);
			}
			if (systems_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Systems);
			}
			if (shops_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Shops);
			}
			if (dungeons_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dungeons);
			}
			if (allmodifytime_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Allmodifytime);
			}
			if (countRecord_ != null) {
				// Field 15 (tag 122) is the last field counted with a 1-byte tag.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(CountRecord);
			}
			if (climbing_ != null) {
				// Adds 2 because tag 130 needs two varint bytes. The same 2 applies to every field
				// from 16 to 59, since their tags run from 130 to 474, all below 16384.
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Climbing);
			}
			if (guaranteeData_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(GuaranteeData);
			}
			if (sevenLoginInfo_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(SevenLoginInfo);
			}
			if (lifeskill_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Lifeskill);
			}
			if (lifeequip_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Lifeequip);
			}
			if (tempRecord_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(TempRecord);
			}
			if (showaction_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Showaction);
			}
			if (achievementrecord_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Achievementrecord);
			}
			if (illustration_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Illustration);
			}
			if (roleHealth_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoleHealth);
			}
			if (roleworldevent_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Roleworldevent);
			}
			if (catTradeInfo_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(CatTradeInfo);
			}
			if (medal_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Medal);
			}
			if (tutorialMark_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(TutorialMark);
			}
			if (pay_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Pay);
			}
			if (postcardDisplay_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(PostcardDisplay);
			}
			if (delegation_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Delegation);
			}
			if (thirtySignInfo_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(ThirtySignInfo);
			}
			if (stickerInfo_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(StickerInfo);
			}
			if (bigWorld_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(BigWorld);
			}
			if (suitInfo_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(SuitInfo);
			}
			if (merchantRecord_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(MerchantRecord);
			}
			if (luaActivityInfo_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(LuaActivityInfo);
			}
			if (limitedTimeOfferInfo_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(LimitedTimeOfferInfo);
			}
			if (mallRecord_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(MallRecord);
			}
			if (auctionrecords_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Auctionrecords);
			}
			if (watchRecord_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(WatchRecord);
			}
			if (vehicleRecord_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(VehicleRecord);
			}
			if (mercenaryRecord_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(MercenaryRecord);
			}
			if (vitalData_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(VitalData);
			}
			if (commonData_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(CommonData);
			}
			if (vitalCommondata_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(VitalCommondata);
			}
			if (commondata0_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Commondata0);
			}
			if (commondata1_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Commondata1);
			}
			if (commondata2_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Commondata2);
			}
			if (commondata3_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Commondata3);
			}
			if (itemdata0_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Itemdata0);
			}
			if (itemdata1_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Itemdata1);
			}
			if (itemdata2_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Itemdata2);
			}
			if (itemdata3_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Itemdata3);
			}
			if (itemdata4_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Itemdata4);
			}
			if (chatTag_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChatTag);
			}
			if (extraCardDrop_ != null) {
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExtraCardDrop);
			}
			if (returnprize_ != null) {
				// Field 59 adds its 2-byte tag like the other high fields. A field added to
				// WriteTo without a matching line here would make the predicted size smaller than
				// the bytes actually written.
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(Returnprize);
			}
			// Zero when no field is set, matching the zero bytes WriteTo writes in that case.
			return size;
		}

		/// <summary>
		/// Merges another instance into this one field by field. A field set in other is merged
		/// into this instance's matching sub-message, while a field unset in other leaves this
		/// instance's value as it was. Nothing is cleared, so a merge can add data but never remove
		/// a set field.
		/// </summary>
		public void MergeFrom(RoleAllInfo other) {
			// A null argument is accepted and changes nothing.
			if (other == null) {
				return;
			}
			if (other.brief_ != null) {
				// Creates an empty target first, because Brief.MergeFrom needs an existing object
				// to merge into. The new object is stored in the private field, and the following
				// line reaches that same object through the Brief property.
				if (brief_ == null) {
					brief_ = new global::TALNEVEX.RoleBrief();
				}
				// Merges into the sub-message already held here rather than replacing it. Any
				// outside holder of the old Brief reference sees the merged content.
				Brief.MergeFrom(other.Brief);
			}
			if (other.extraInfo_ != null) {
				if (extraInfo_ == null) {
					extraInfo_ = new global::TALNEVEX.RoleExtraInfo();
				}
				ExtraInfo.MergeFrom(other.ExtraInfo);
			}
			if (other.skill_ != null) {
				if (skill_ == null) {
					skill_ = new global::TALNEVEX.SkillRecord();
				}
				Skill.MergeFrom(other.Skill);
			}
			if (other.qualityPoint_ != null) {
				if (qualityPoint_ == null) {
					qualityPoint_ = new global::TALNEVEX.QualityPointRecord();
				}
				QualityPoint.MergeFrom(other.QualityPoint);
			}
			if (other.bag_ != null) {
				if (bag_ == null) {
					bag_ = new global::TALNEVEX.BagContent();
				}
				Bag.MergeFrom(other.Bag);
			}
			if (other.gameRoleInfo_ != null) {
				if (gameRoleInfo_ == null) {
					gameRoleInfo_ = new global::TALNEVEX.GameRoleSerializeInfo();
				}
				GameRoleInfo.MergeFrom(other.GameRoleInfo);
			}
			if (other.taskrecord_ != null) {
				if (taskrecord_ == null) {
					taskrecord_ = new global::TALNEVEX.TaskRecord();
				}
				Taskrecord.MergeFrom(other.Taskrecord);
			}
			if (other.fashion_ != null) {
				if (fashion_ == null) {
					fashion_ = new global::TALNEVEX.FashionRecord();
				}
				Fashion.MergeFrom(other.Fashion);
			}
			if (other.equips_ != null) {
				if (equips_ == null) {
					equips_ = new global::TALNEVEX.Equips();
				}
				Equips.MergeFrom(other.Equips);
			}
			if (other.vehicle_ != null) {
				if (vehicle_ == null) {
					vehicle_ = new global::TALNEVEX.TakeVehicleInfo();
				}
				Vehicle.MergeFrom(other.Vehicle);
			}
			if (other.systems_ != null) {
				if (systems_ == null) {
					systems_ = new global::TALNEVEX.SystemRecord();
				}
				Systems.MergeFrom(other.Systems);
			}
			if (other.shops_ != null) {
				if (shops_ == null) {
					shops_ = new global::TALNEVEX.Shops();
				}
				Shops.MergeFrom(other.Shops);
			}
			if (other.dungeons_ != null) {
				if (dungeons_ == null) {
					dungeons_ = new global::TALNEVEX.DungeonsRecord();
				}
				Dungeons.MergeFrom(other.Dungeons);
			}
			if (other.allmodifytime_ != null) {
				if (allmodifytime_ == null) {
					allmodifytime_ = new global::TALNEVEX.AllModuleModifyTime();
				}
				Allmodifytime.MergeFrom(other.Allmodifytime);
			}
			if (other.countRecord_ != null) {
				if (countRecord_ == null) {
					countRecord_ = new global::TALNEVEX.CountRecord();
				}
				CountRecord.MergeFrom(other.CountRecord);
			}
			// Field 16 is handled the same way as the low fields. Tag width matters only on the
			// wire, not in object-to-object merging.
			if (other.climbing_ != null) {
				if (climbing_ == null) {
					climbing_ = new global::TALNEVEX.TakeClimbingInfo();
				}
				Climbing.MergeFrom(other.Climbing);
			}
			if (other.guaranteeData_ != null) {
				if (guaranteeData_ == null) {
					guaranteeData_ = new global::TALNEVEX.GuaranteeData();
				}
				GuaranteeData.MergeFrom(other.GuaranteeData);
			}
			if (other.sevenLoginInfo_ != null) {
				if (sevenLoginInfo_ == null) {
					sevenLoginInfo_ = new global::TALNEVEX.SevenLoginInfo();
				}
				SevenLoginInfo.MergeFrom(other.SevenLoginInfo);
			}
			if (other.lifeskill_ != null) {
				if (lifeskill_ == null) {
					lifeskill_ = new global::TALNEVEX.LifeSkillRecord();
				}
				Lifeskill.MergeFrom(other.Lifeskill);
			}
			if (other.lifeequip_ != null) {
				if (lifeequip_ == null) {
					lifeequip_ = new global::TALNEVEX.LifeEquipData();
				}
				Lifeequip.MergeFrom(other.Lifeequip);
			}
			if (other.tempRecord_ != null) {
				if (tempRecord_ == null) {
					tempRecord_ = new global::TALNEVEX.RoleTempRecord();
				}
				TempRecord.MergeFrom(other.TempRecord);
			}
			if (other.showaction_ != null) {
				if (showaction_ == null) {
					showaction_ = new global::TALNEVEX.ShowAction();
				}
				Showaction.MergeFrom(other.Showaction);
			}
			if (other.achievementrecord_ != null) {
				if (achievementrecord_ == null) {
					achievementrecord_ = new global::TALNEVEX.AchievementRecord();
				}
				Achievementrecord.MergeFrom(other.Achievementrecord);
			}
			if (other.illustration_ != null) {
				if (illustration_ == null) {
					illustration_ = new global::TALNEVEX.Illustration();
				}
				Illustration.MergeFrom(other.Illustration);
			}
			if (other.roleHealth_ != null) {
				if (roleHealth_ == null) {
					roleHealth_ = new global::TALNEVEX.Health();
				}
				RoleHealth.MergeFrom(other.RoleHealth);
			}
			if (other.roleworldevent_ != null) {
				if (roleworldevent_ == null) {
					roleworldevent_ = new global::TALNEVEX.RoleWorldEvent();
				}
				Roleworldevent.MergeFrom(other.Roleworldevent);
			}
			if (other.catTradeInfo_ != null) {
				if (catTradeInfo_ == null) {
					catTradeInfo_ = new global::TALNEVEX.CatTradeDbInfo();
				}
				CatTradeInfo.MergeFrom(other.CatTradeInfo);
			}
			if (other.medal_ != null) {
				if (medal_ == null) {
					medal_ = new global::TALNEVEX.MedalRecord();
				}
				Medal.MergeFrom(other.Medal);
			}
			if (other.tutorialMark_ != null) {
				if (tutorialMark_ == null) {
					tutorialMark_ = new global::TALNEVEX.TutorialMark();
				}
				TutorialMark.MergeFrom(other.TutorialMark);
			}
			if (other.pay_ != null) {
				if (pay_ == null) {
					pay_ = new global::TALNEVEX.PayRecord();
				}
				Pay.MergeFrom(other.Pay);
			}
			if (other.postcardDisplay_ != null) {
				if (postcardDisplay_ == null) {
					postcardDisplay_ = new global::TALNEVEX.PostcardDisplay();
				}
				PostcardDisplay.MergeFrom(other.PostcardDisplay);
			}
			if (other.delegation_ != null) {
				if (delegation_ == null) {
					delegation_ = new global::TALNEVEX.DelegationRecord();
				}
				Delegation.MergeFrom(other.Delegation);
			}
			if (other.thirtySignInfo_ != null) {
				if (thirtySignInfo_ == null) {
					thirtySignInfo_ = new global::TALNEVEX.ThirtySignInfo();
				}
				ThirtySignInfo.MergeFrom(other.ThirtySignInfo);
			}
			if (other.stickerInfo_ != null) {
				if (stickerInfo_ == null) {
					stickerInfo_ = new global::TALNEVEX.Sticker();
				}
				StickerInfo.MergeFrom(other.StickerInfo);
			}
			if (other.bigWorld_ != null) {
				if (bigWorld_ == null) {
					bigWorld_ = new global::TALNEVEX.BigWorldRecord();
				}
				BigWorld.MergeFrom(other.BigWorld);
			}
			if (other.suitInfo_ != null) {
				if (suitInfo_ == null) {
					suitInfo_ = new global::TALNEVEX.Suit();
				}
				SuitInfo.MergeFrom(other.SuitInfo);
			}
			if (other.merchantRecord_ != null) {
				if (merchantRecord_ == null) {
					merchantRecord_ = new global::TALNEVEX.MerchantRecord();
				}
				MerchantRecord.MergeFrom(other.MerchantRecord);
			}
			if (other.luaActivityInfo_ != null) {
				if (luaActivityInfo_ == null) {
					luaActivityInfo_ = new global::TALNEVEX.RoleLuaActivityData();
				}
				LuaActivityInfo.MergeFrom(other.LuaActivityInfo);
			}
			if (other.limitedTimeOfferInfo_ != null) {
				if (limitedTimeOfferInfo_ == null) {
					limitedTimeOfferInfo_ = new global::TALNEVEX.LimitedTimeOfferRecord();
				}
				LimitedTimeOfferInfo.MergeFrom(other.LimitedTimeOfferInfo);
			}
			if (other.mallRecord_ != null) {
				if (mallRecord_ == null) {
					mallRecord_ = new global::TALNEVEX.MallRecord();
				}
				MallRecord.MergeFrom(other.MallRecord);
			}
			if (other.auctionrecords_ != null) {
				if (auctionrecords_ == null) {
					auctionrecords_ = new global::TALNEVEX.RoleGuildAuctionRecord();
				}
				Auctionrecords.MergeFrom(other.Auctionrecords);
			}
			if (other.watchRecord_ != null) {
				if (watchRecord_ == null) {
					watchRecord_ = new global::TALNEVEX.RoleWatchRecord();
				}
				WatchRecord.MergeFrom(other.WatchRecord);
			}
			if (other.vehicleRecord_ != null) {
				if (vehicleRecord_ == null) {
					vehicleRecord_ = new global::TALNEVEX.VehicleRecord();
				}
				VehicleRecord.MergeFrom(other.VehicleRecord);
			}
			if (other.mercenaryRecord_ != null) {
				if (mercenaryRecord_ == null) {
					mercenaryRecord_ = new global::TALNEVEX.RoleMercenaryRecord();
				}
				MercenaryRecord.MergeFrom(other.MercenaryRecord);
			}
			if (other.vitalData_ != null) {
				if (vitalData_ == null) {
					vitalData_ = new global::TALNEVEX.RoleVitalData();
				}
				VitalData.MergeFrom(other.VitalData);
			}
			if (other.commonData_ != null) {
				if (commonData_ == null) {
					commonData_ = new global::TALNEVEX.Commondata();
				}
				CommonData.MergeFrom(other.CommonData);
			}
			if (other.vitalCommondata_ != null) {
				if (vitalCommondata_ == null) {
					vitalCommondata_ = new global::TALNEVEX.VitalCommondata();
				}
				VitalCommondata.MergeFrom(other.VitalCommondata);
			}
			if (other.commondata0_ != null) {
				if (commondata0_ == null) {
					commondata0_ = new global::TALNEVEX.Commondata_0();
				}
				Commondata0.MergeFrom(other.Commondata0);
			}
			if (other.commondata1_ != null) {
				if (commondata1_ == null) {
					commondata1_ = new global::TALNEVEX.Commondata_1();
				}
				Commondata1.MergeFrom(other.Commondata1);
			}
			if (other.commondata2_ != null) {
				if (commondata2_ == null) {
					commondata2_ = new global::TALNEVEX.Commondata_2();
				}
				Commondata2.MergeFrom(other.Commondata2);
			}
			if (other.commondata3_ != null) {
				if (commondata3_ == null) {
					commondata3_ = new global::TALNEVEX.Commondata_3();
				}
				Commondata3.MergeFrom(other.Commondata3);
			}
			if (other.itemdata0_ != null) {
				if (itemdata0_ == null) {
					itemdata0_ = new global::TALNEVEX.ItemDataList_0();
				}
				Itemdata0.MergeFrom(other.Itemdata0);
			}
			if (other.itemdata1_ != null) {
				if (itemdata1_ == null) {
					itemdata1_ = new global::TALNEVEX.ItemDataList_1();
				}
				Itemdata1.MergeFrom(other.Itemdata1);
			}
			if (other.itemdata2_ != null) {
				if (itemdata2_ == null) {
					itemdata2_ = new global::TALNEVEX.ItemDataList_2();
				}
				Itemdata2.MergeFrom(other.Itemdata2);
			}
			if (other.itemdata3_ != null) {
				if (itemdata3_ == null) {
					itemdata3_ = new global::TALNEVEX.ItemDataList_3();
				}
				Itemdata3.MergeFrom(other.Itemdata3);
			}
			if (other.itemdata4_ != null) {
				if (itemdata4_ == null) {
					itemdata4_ = new global::TALNEVEX.ItemDataList_4();
				}
				Itemdata4.MergeFrom(other.Itemdata4);
			}
			if (other.chatTag_ != null) {
				if (chatTag_ == null) {
					chatTag_ = new global::TALNEVEX.ChatTagRecord();
				}
				ChatTag.MergeFrom(other.ChatTag);
			}
			if (other.extraCardDrop_ != null) {
				if (extraCardDrop_ == null) {
					extraCardDrop_ = new global::TALNEVEX.ExtraCardDropRecord();
				}
				ExtraCardDrop.MergeFrom(other.ExtraCardDrop);
			}
			// Last field merged. A field added to the class but not handled here would be silently
			// left unmerged.
			if (other.returnprize_ != null) {
				if (returnprize_ == null) {
					returnprize_ = new global::TALNEVEX.ReturnPrize();
				}
				Returnprize.MergeFrom(other.Returnprize);
			}
		}

		/// <summary>
		/// Reads fields from a protobuf byte stream into this instance, merging with whatever is
		/// already set rather than resetting first. A fresh parse with no prior state goes through
		/// Parser, which starts from an empty instance.
		/// </summary>
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns the whole decoded varint tag, or 0 when the input ends, which ends
			// the loop. A stream with no fields leaves the instance unchanged.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					// Any tag not listed below is skipped by SkipLastField according to its wire
					// type and discarded. This covers unknown field numbers and known numbers sent
					// with another wire type: tag 8 (field 1 as a varint) is skipped, not read as
					// Brief.
					default:
						input.SkipLastField();
						break;
					// Tag 10 is field 1, length-delimited.
					case 10: {
						// When field 1 occurs more than once in the input, the later occurrence
						// merges into the instance built from the earlier one, matching
						// MergeFrom(RoleAllInfo). Only the first occurrence creates the object.
						if (brief_ == null) {
							brief_ = new global::TALNEVEX.RoleBrief();
						}
						// ReadMessage reads the length prefix and then parses that many bytes into
						// brief_, so an embedded message cannot consume the bytes of the fields
						// after it.
						input.ReadMessage(brief_);
						break;
					}
					case 18: {
						if (extraInfo_ == null) {
							extraInfo_ = new global::TALNEVEX.RoleExtraInfo();
						}
						input.ReadMessage(extraInfo_);
						break;
					}
					case 26: {
						if (skill_ == null) {
							skill_ = new global::TALNEVEX.SkillRecord();
						}
						input.ReadMessage(skill_);
						break;
					}
					case 34: {
						if (qualityPoint_ == null) {
							qualityPoint_ = new global::TALNEVEX.QualityPointRecord();
						}
						input.ReadMessage(qualityPoint_);
						break;
					}
					case 42: {
						if (bag_ == null) {
							bag_ = new global::TALNEVEX.BagContent();
						}
						input.ReadMessage(bag_);
						break;
					}
					case 50: {
						if (gameRoleInfo_ == null) {
							gameRoleInfo_ = new global::TALNEVEX.GameRoleSerializeInfo();
						}
						input.ReadMessage(gameRoleInfo_);
						break;
					}
					case 58: {
						if (taskrecord_ == null) {
							taskrecord_ = new global::TALNEVEX.TaskRecord();
						}
						input.ReadMessage(taskrecord_);
						break;
					}
					case 66: {
						if (fashion_ == null) {
							fashion_ = new global::TALNEVEX.FashionRecord();
						}
						input.ReadMessage(fashion_);
						break;
					}
					case 74: {
						if (equips_ == null) {
							equips_ = new global::TALNEVEX.Equips();
						}
						input.ReadMessage(equips_);
						break;
					}
					case 82: {
						if (vehicle_ == null) {
							vehicle_ = new global::TALNEVEX.TakeVehicleInfo();
						}
						input.ReadMessage(vehicle_);
						break;
					}
					case 90: {
						if (systems_ == null) {
							systems_ = new global::TALNEVEX.SystemRecord();
						}
						input.ReadMessage(systems_);
						break;
					}
					case 98: {
						if (shops_ == null) {
							shops_ = new global::TALNEVEX.Shops();
						}
						input.ReadMessage(shops_);
						break;
					}
					case 106: {
						if (dungeons_ == null) {
							dungeons_ = new global::TALNEVEX.DungeonsRecord();
						}
						input.ReadMessage(dungeons_);
						break;
					}
					case 114: {
						if (allmodifytime_ == null) {
							allmodifytime_ = new global::TALNEVEX.AllModuleModifyTime();
						}
						input.ReadMessage(allmodifytime_);
						break;
					}
					case 122: {
						if (countRecord_ == null) {
							countRecord_ = new global::TALNEVEX.CountRecord();
						}
						input.ReadMessage(countRecord_);
						break;
					}
					// The two bytes 130, 1 written for field 16 come back from ReadTag as the
					// single value 130, so the case labels use decoded tags, not first bytes.
					case 130: {
						if (climbing_ == null) {
							climbing_ = new global::TALNEVEX.TakeClimbingInfo();
						}
						input.ReadMessage(climbing_);
						break;
					}
					case 138: {
						if (guaranteeData_ == null) {
							guaranteeData_ = new global::TALNEVEX.GuaranteeData();
						}
						input.ReadMessage(guaranteeData_);
						break;
					}
					case 146: {
						if (sevenLoginInfo_ == null) {
							sevenLoginInfo_ = new global::TALNEVEX.SevenLoginInfo();
						}
						input.ReadMessage(sevenLoginInfo_);
						break;
					}
					case 154: {
						if (lifeskill_ == null) {
							lifeskill_ = new global::TALNEVEX.LifeSkillRecord();
						}
						input.ReadMessage(lifeskill_);
						break;
					}
					case 162: {
						if (lifeequip_ == null) {
							lifeequip_ = new global::TALNEVEX.LifeEquipData();
						}
						input.ReadMessage(lifeequip_);
						break;
					}
					case 170: {
						if (tempRecord_ == null) {
							tempRecord_ = new global::TALNEVEX.RoleTempRecord();
						}
						input.ReadMessage(tempRecord_);
						break;
					}
					case 178: {
						if (showaction_ == null) {
							showaction_ = new global::TALNEVEX.ShowAction();
						}
						input.ReadMessage(showaction_);
						break;
					}
					case 186: {
						if (achievementrecord_ == null) {
							achievementrecord_ = new global::TALNEVEX.AchievementRecord();
						}
						input.ReadMessage(achievementrecord_);
						break;
					}
					case 194: {
						if (illustration_ == null) {
							illustration_ = new global::TALNEVEX.Illustration();
						}
						input.ReadMessage(illustration_);
						break;
					}
					case 202: {
						if (roleHealth_ == null) {
							roleHealth_ = new global::TALNEVEX.Health();
						}
						input.ReadMessage(roleHealth_);
						break;
					}
					case 210: {
						if (roleworldevent_ == null) {
							roleworldevent_ = new global::TALNEVEX.RoleWorldEvent();
						}
						input.ReadMessage(roleworldevent_);
						break;
					}
					case 218: {
						if (catTradeInfo_ == null) {
							catTradeInfo_ = new global::TALNEVEX.CatTradeDbInfo();
						}
						input.ReadMessage(catTradeInfo_);
						break;
					}
					case 226: {
						if (medal_ == null) {
							medal_ = new global::TALNEVEX.MedalRecord();
						}
						input.ReadMessage(medal_);
						break;
					}
					case 234: {
						if (tutorialMark_ == null) {
							tutorialMark_ = new global::TALNEVEX.TutorialMark();
						}
						input.ReadMessage(tutorialMark_);
						break;
					}
					case 242: {
						if (pay_ == null) {
							pay_ = new global::TALNEVEX.PayRecord();
						}
						input.ReadMessage(pay_);
						break;
					}
					// Tag 250 is field 31. The next field's tag jumps to 258, and all labels still
					// differ by 8.
					case 250: {
						if (postcardDisplay_ == null) {
							postcardDisplay_ = new global::TALNEVEX.PostcardDisplay();
						}
						input.ReadMessage(postcardDisplay_);
						break;
					}
					// Tag 258 is field 32, decoded from the bytes 130, 2 that WriteTo emits.
					case 258: {
						if (delegation_ == null) {
							delegation_ = new global::TALNEVEX.DelegationRecord();
						}
						input.ReadMessage(delegation_);
						break;
					}
					case 266: {
						if (thirtySignInfo_ == null) {
							thirtySignInfo_ = new global::TALNEVEX.ThirtySignInfo();
						}
						input.ReadMessage(thirtySignInfo_);
						break;
					}
					case 274: {
						if (stickerInfo_ == null) {
							stickerInfo_ = new global::TALNEVEX.Sticker();
						}
						input.ReadMessage(stickerInfo_);
						break;
					}
					case 282: {
						if (bigWorld_ == null) {
							bigWorld_ = new global::TALNEVEX.BigWorldRecord();
						}
						input.ReadMessage(bigWorld_);
						break;
					}
					case 290: {
						if (suitInfo_ == null) {
							suitInfo_ = new global::TALNEVEX.Suit();
						}
						input.ReadMessage(suitInfo_);
						break;
					}
					case 298: {
						if (merchantRecord_ == null) {
							merchantRecord_ = new global::TALNEVEX.MerchantRecord();
						}
						input.ReadMessage(merchantRecord_);
						break;
					}
					case 306: {
						if (luaActivityInfo_ == null) {
							luaActivityInfo_ = new global::TALNEVEX.RoleLuaActivityData();
						}
						input.ReadMessage(luaActivityInfo_);
						break;
					}
					case 314: {
						if (limitedTimeOfferInfo_ == null) {
							limitedTimeOfferInfo_ = new global::TALNEVEX.LimitedTimeOfferRecord();
						}
						input.ReadMessage(limitedTimeOfferInfo_);
						break;
					}
					case 322: {
						if (mallRecord_ == null) {
							mallRecord_ = new global::TALNEVEX.MallRecord();
						}
						input.ReadMessage(mallRecord_);
						break;
					}
					case 330: {
						if (auctionrecords_ == null) {
							auctionrecords_ = new global::TALNEVEX.RoleGuildAuctionRecord();
						}
						input.ReadMessage(auctionrecords_);
						break;
					}
					case 338: {
						if (watchRecord_ == null) {
							watchRecord_ = new global::TALNEVEX.RoleWatchRecord();
						}
						input.ReadMessage(watchRecord_);
						break;
					}
					case 346: {
						if (vehicleRecord_ == null) {
							vehicleRecord_ = new global::TALNEVEX.VehicleRecord();
						}
						input.ReadMessage(vehicleRecord_);
						break;
					}
					case 354: {
						if (mercenaryRecord_ == null) {
							mercenaryRecord_ = new global::TALNEVEX.RoleMercenaryRecord();
						}
						input.ReadMessage(mercenaryRecord_);
						break;
					}
					case 362: {
						if (vitalData_ == null) {
							vitalData_ = new global::TALNEVEX.RoleVitalData();
						}
						input.ReadMessage(vitalData_);
						break;
					}
					case 370: {
						if (commonData_ == null) {
							commonData_ = new global::TALNEVEX.Commondata();
						}
						input.ReadMessage(commonData_);
						break;
					}
					case 378: {
						if (vitalCommondata_ == null) {
							vitalCommondata_ = new global::TALNEVEX.VitalCommondata();
						}
						input.ReadMessage(vitalCommondata_);
						break;
					}
					// Tag 386 is field 48, decoded from the bytes 130, 3.
					case 386: {
						if (commondata0_ == null) {
							commondata0_ = new global::TALNEVEX.Commondata_0();
						}
						input.ReadMessage(commondata0_);
						break;
					}
					case 394: {
						if (commondata1_ == null) {
							commondata1_ = new global::TALNEVEX.Commondata_1();
						}
						input.ReadMessage(commondata1_);
						break;
					}
					case 402: {
						if (commondata2_ == null) {
							commondata2_ = new global::TALNEVEX.Commondata_2();
						}
						input.ReadMessage(commondata2_);
						break;
					}
					case 410: {
						if (commondata3_ == null) {
							commondata3_ = new global::TALNEVEX.Commondata_3();
						}
						input.ReadMessage(commondata3_);
						break;
					}
					case 418: {
						if (itemdata0_ == null) {
							itemdata0_ = new global::TALNEVEX.ItemDataList_0();
						}
						input.ReadMessage(itemdata0_);
						break;
					}
					case 426: {
						if (itemdata1_ == null) {
							itemdata1_ = new global::TALNEVEX.ItemDataList_1();
						}
						input.ReadMessage(itemdata1_);
						break;
					}
					case 434: {
						if (itemdata2_ == null) {
							itemdata2_ = new global::TALNEVEX.ItemDataList_2();
						}
						input.ReadMessage(itemdata2_);
						break;
					}
					case 442: {
						if (itemdata3_ == null) {
							itemdata3_ = new global::TALNEVEX.ItemDataList_3();
						}
						input.ReadMessage(itemdata3_);
						break;
					}
					case 450: {
						if (itemdata4_ == null) {
							itemdata4_ = new global::TALNEVEX.ItemDataList_4();
						}
						input.ReadMessage(itemdata4_);
						break;
					}
					case 458: {
						if (chatTag_ == null) {
							chatTag_ = new global::TALNEVEX.ChatTagRecord();
						}
						input.ReadMessage(chatTag_);
						break;
					}
					case 466: {
						if (extraCardDrop_ == null) {
							extraCardDrop_ = new global::TALNEVEX.ExtraCardDropRecord();
						}
						input.ReadMessage(extraCardDrop_);
						break;
					}
					// Tag 474 is field 59, the highest this class reads. A higher field number
					// from a sender falls to the default branch and is skipped.
					case 474: {
						if (returnprize_ == null) {
							returnprize_ = new global::TALNEVEX.ReturnPrize();
						}
						input.ReadMessage(returnprize_);
						break;
					}
				}
			}
		}
	}
	#endregion
}
