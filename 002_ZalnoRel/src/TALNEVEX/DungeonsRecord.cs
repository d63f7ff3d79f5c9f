/*
 * Carries up to nine optional nested records, one per numbered field, and converts them to and
 * from the Protocol Buffers binary format through the Google.Protobuf library. Each field is a
 * message reference that stays null until it is set or read, and every method tests that null to
 * decide whether the field exists. So null means absent on the wire, in equality and in hashing.
 * Reading goes through MergeFrom(CodedInputStream), which creates a nested record the first time
 * its tag appears and merges into it. Writing needs CalculateSize and WriteTo to agree byte for
 * byte, because length prefixes are sized from CalculateSize.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// The record's only state is the nine nested message references and it has no scalar fields, so
  /// an instance with every field null writes zero bytes and compares equal to any other such
  /// instance.
  /// </summary>
  public sealed class DungeonsRecord : pb::IMessage<DungeonsRecord> {
    /// <summary>
    /// Shared parser whose factory calls the parameterless constructor, so every parse starts from
    /// an instance with all fields null and fills it through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DungeonsRecord> _parser = new pb::MessageParser<DungeonsRecord>(() => new DungeonsRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonsRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by fixed position in the shared descriptor's message list;
      // the index has to stay aligned with that list, or reflection and JSON formatting would
      // describe a different type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[487]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsRecord(DungeonsRecord other) : this() {
      // Each present sub-record is copied through its own Clone rather than sharing the reference,
      // so later edits to the copy's sub-records are not seen through the source's references;
      // null stays null, so absent fields stay absent in the copy.
      themeDungeons_ = other.themeDungeons_ != null ? other.themeDungeons_.Clone() : null;
      tower_ = other.tower_ != null ? other.tower_.Clone() : null;
      cookDungeons_ = other.cookDungeons_ != null ? other.cookDungeons_.Clone() : null;
      battlefield_ = other.battlefield_ != null ? other.battlefield_.Clone() : null;
      hymnTrail_ = other.hymnTrail_ != null ? other.hymnTrail_.Clone() : null;
      platform_ = other.platform_ != null ? other.platform_.Clone() : null;
      heroChallenge_ = other.heroChallenge_ != null ? other.heroChallenge_.Clone() : null;
      guildMatch_ = other.guildMatch_ != null ? other.guildMatch_.Clone() : null;
      themestoryDungeons_ = other.themestoryDungeons_ != null ? other.themestoryDungeons_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsRecord Clone() {
      // Builds the copy through the copy constructor above, which holds all the per-field copying.
      return new DungeonsRecord(this);
    }

    /// <summary>Field number for the "theme_dungeons" field.</summary>
    public const int ThemeDungeonsFieldNumber = 1;
    private global::TALNEVEX.ThemeDungeonsRecord themeDungeons_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ThemeDungeonsRecord ThemeDungeons {
      get { return themeDungeons_; }
      set {
        // The setter stores any value without checks, including null, and assigning null makes the
        // field absent again.
        themeDungeons_ = value;
      }
    }

    /// <summary>Field number for the "tower" field.</summary>
    public const int TowerFieldNumber = 2;
    private global::TALNEVEX.TowerRecord tower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TowerRecord Tower {
      get { return tower_; }
      set {
        tower_ = value;
      }
    }

    /// <summary>Field number for the "cook_dungeons" field.</summary>
    public const int CookDungeonsFieldNumber = 3;
    private global::TALNEVEX.CookDungeonsRecord cookDungeons_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.CookDungeonsRecord CookDungeons {
      get { return cookDungeons_; }
      set {
        cookDungeons_ = value;
      }
    }

    /// <summary>Field number for the "battlefield" field.</summary>
    public const int BattlefieldFieldNumber = 4;
    private global::TALNEVEX.BattlefieldRecord battlefield_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BattlefieldRecord Battlefield {
      get { return battlefield_; }
      set {
        battlefield_ = value;
      }
    }
    /// <summary>Field number for the "hymn_trail" field.</summary>
    public const int HymnTrailFieldNumber = 5;
    private global::TALNEVEX.HSDungeonsRecord hymnTrail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.HSDungeonsRecord HymnTrail {
      get { return hymnTrail_; }
      set {
        hymnTrail_ = value;
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 6;
    private global::TALNEVEX.PlatformRecord platform_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PlatformRecord Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }
    /// <summary>Field number for the "hero_challenge" field.</summary>
    public const int HeroChallengeFieldNumber = 7;
    private global::TALNEVEX.HeroChallengeRecord heroChallenge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.HeroChallengeRecord HeroChallenge {
      get { return heroChallenge_; }
      set {
        heroChallenge_ = value;
      }
    }
    /// <summary>Field number for the "guild_match" field.</summary>
    public const int GuildMatchFieldNumber = 8;
    private global::TALNEVEX.GuildMatchDungeonsRecord guildMatch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildMatchDungeonsRecord GuildMatch {
      get { return guildMatch_; }
      set {
        guildMatch_ = value;
      }
    }

    /// <summary>Field number for the "themestory_dungeons" field.</summary>
    public const int ThemestoryDungeonsFieldNumber = 9;
    private global::TALNEVEX.ThemeStoryDungeonsRecord themestoryDungeons_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ThemeStoryDungeonsRecord ThemestoryDungeons {
      get { return themestoryDungeons_; }
      set {
        themestoryDungeons_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an argument of any other type into null, which the typed overload then
      // rejects.
      return Equals(other as DungeonsRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonsRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal before it calls the nested
      // record's Equals, so a missing field never equals a present but empty one.
      if (!object.Equals(ThemeDungeons, other.ThemeDungeons)) return false;
      if (!object.Equals(Tower, other.Tower)) return false;
      if (!object.Equals(CookDungeons, other.CookDungeons)) return false;
      if (!object.Equals(Battlefield, other.Battlefield)) return false;
      if (!object.Equals(HymnTrail, other.HymnTrail)) return false;
      if (!object.Equals(Platform, other.Platform)) return false;
      if (!object.Equals(HeroChallenge, other.HeroChallenge)) return false;
      if (!object.Equals(GuildMatch, other.GuildMatch)) return false;
      if (!object.Equals(ThemestoryDungeons, other.ThemestoryDungeons)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field only; absent fields add nothing, so
      // two instances that pass Equals always hash the same.
      int hash = 1;
      if (themeDungeons_ != null) hash ^= ThemeDungeons.GetHashCode();
      if (tower_ != null) hash ^= Tower.GetHashCode();
      if (cookDungeons_ != null) hash ^= CookDungeons.GetHashCode();
      if (battlefield_ != null) hash ^= Battlefield.GetHashCode();
      if (hymnTrail_ != null) hash ^= HymnTrail.GetHashCode();
      if (platform_ != null) hash ^= Platform.GetHashCode();
      if (heroChallenge_ != null) hash ^= HeroChallenge.GetHashCode();
      if (guildMatch_ != null) hash ^= GuildMatch.GetHashCode();
      if (themestoryDungeons_ != null) hash ^= ThemestoryDungeons.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the JSON text of the message for logging and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (themeDungeons_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), from 1 << 3 | 2; the later tags
        // follow the same rule, 18 for field 2 up to 74 for field 9, and fields are written in
        // field-number order.
        output.WriteRawTag(10);
        // WriteMessage writes the nested record's length first and then its body, so a reader can
        // tell where the sub-record ends.
        output.WriteMessage(ThemeDungeons);
      }
      if (tower_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Tower);
      }
      if (cookDungeons_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(CookDungeons);
      }
      if (battlefield_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Battlefield);
      }
      if (hymnTrail_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(HymnTrail);
      }
      if (platform_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Platform);
      }
      if (heroChallenge_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(HeroChallenge);
      }
      if (guildMatch_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(GuildMatch);
      }
      if (themestoryDungeons_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ThemestoryDungeons);
      }
    }

    /// <summary>
    /// The total must equal the bytes WriteTo emits, so any field added to or removed from one
    /// method has to be mirrored in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (themeDungeons_ != null) {
        // The 1 counts the tag byte, since every tag here is below 128 and fits in one varint
        // byte, and ComputeMessageSize adds the length prefix plus the body; for example, a nested
        // body of 3 bytes costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ThemeDungeons);
      }
      if (tower_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tower);
      }
      if (cookDungeons_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CookDungeons);
      }
      if (battlefield_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Battlefield);
      }
      if (hymnTrail_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HymnTrail);
      }
      if (platform_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Platform);
      }
      if (heroChallenge_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeroChallenge);
      }
      if (guildMatch_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildMatch);
      }
      if (themestoryDungeons_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ThemestoryDungeons);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonsRecord other) {
      // A null source is a no-op, so merging null leaves every field as it was.
      if (other == null) {
        return;
      }
      if (other.themeDungeons_ != null) {
        // A missing sub-record is first created empty to give the merge a target; an existing one
        // is merged into rather than replaced, so fields set here and unset in other survive.
        if (themeDungeons_ == null) {
          ThemeDungeons = new global::TALNEVEX.ThemeDungeonsRecord();
        }
        ThemeDungeons.MergeFrom(other.ThemeDungeons);
      }
      if (other.tower_ != null) {
        if (tower_ == null) {
          Tower = new global::TALNEVEX.TowerRecord();
        }
        Tower.MergeFrom(other.Tower);
      }
      if (other.cookDungeons_ != null) {
        if (cookDungeons_ == null) {
          CookDungeons = new global::TALNEVEX.CookDungeonsRecord();
        }
        CookDungeons.MergeFrom(other.CookDungeons);
      }
      if (other.battlefield_ != null) {
        if (battlefield_ == null) {
          Battlefield = new global::TALNEVEX.BattlefieldRecord();
        }
        Battlefield.MergeFrom(other.Battlefield);
      }
      if (other.hymnTrail_ != null) {
        if (hymnTrail_ == null) {
          HymnTrail = new global::TALNEVEX.HSDungeonsRecord();
        }
        HymnTrail.MergeFrom(other.HymnTrail);
      }
      if (other.platform_ != null) {
        if (platform_ == null) {
          Platform = new global::TALNEVEX.PlatformRecord();
        }
        Platform.MergeFrom(other.Platform);
      }
      if (other.heroChallenge_ != null) {
        if (heroChallenge_ == null) {
          HeroChallenge = new global::TALNEVEX.HeroChallengeRecord();
        }
        HeroChallenge.MergeFrom(other.HeroChallenge);
      }
      if (other.guildMatch_ != null) {
        if (guildMatch_ == null) {
          GuildMatch = new global::TALNEVEX.GuildMatchDungeonsRecord();
        }
        GuildMatch.MergeFrom(other.GuildMatch);
      }
      if (other.themestoryDungeons_ != null) {
        if (themestoryDungeons_ == null) {
          ThemestoryDungeons = new global::TALNEVEX.ThemeStoryDungeonsRecord();
        }
        ThemestoryDungeons.MergeFrom(other.ThemestoryDungeons);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // sub-message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped, including a known field number arriving with another
            // wire type, so unexpected data does not stop the parse.
            input.SkipLastField();
            break;
          case 10: {
            // If the same field occurs more than once in the input, later occurrences merge into
            // the instance built by the first rather than replacing it.
            if (themeDungeons_ == null) {
              themeDungeons_ = new global::TALNEVEX.ThemeDungeonsRecord();
            }
            // ReadMessage reads the length prefix and confines the nested parse to that many bytes
            // before going back to this loop.
            input.ReadMessage(themeDungeons_);
            break;
          }
          case 18: {
            if (tower_ == null) {
              tower_ = new global::TALNEVEX.TowerRecord();
            }
            input.ReadMessage(tower_);
            break;
          }
          case 26: {
            if (cookDungeons_ == null) {
              cookDungeons_ = new global::TALNEVEX.CookDungeonsRecord();
            }
            input.ReadMessage(cookDungeons_);
            break;
          }
          case 34: {
            if (battlefield_ == null) {
              battlefield_ = new global::TALNEVEX.BattlefieldRecord();
            }
            input.ReadMessage(battlefield_);
            break;
          }
          case 42: {
            if (hymnTrail_ == null) {
              hymnTrail_ = new global::TALNEVEX.HSDungeonsRecord();
            }
            input.ReadMessage(hymnTrail_);
            break;
          }
          case 50: {
            if (platform_ == null) {
              platform_ = new global::TALNEVEX.PlatformRecord();
            }
            input.ReadMessage(platform_);
            break;
          }
          case 58: {
            if (heroChallenge_ == null) {
              heroChallenge_ = new global::TALNEVEX.HeroChallengeRecord();
            }
            input.ReadMessage(heroChallenge_);
            break;
          }
          case 66: {
            if (guildMatch_ == null) {
              guildMatch_ = new global::TALNEVEX.GuildMatchDungeonsRecord();
            }
            input.ReadMessage(guildMatch_);
            break;
          }
          case 74: {
            if (themestoryDungeons_ == null) {
              themestoryDungeons_ = new global::TALNEVEX.ThemeStoryDungeonsRecord();
            }
            input.ReadMessage(themestoryDungeons_);
            break;
          }
        }
      }
    }

  }

  #endregion

}
