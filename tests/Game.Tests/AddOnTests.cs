/*
 * Tests game add-ons through the engine's own entry points: the resource loader, the sprite setter
 * on Lua UI wrappers, and the Lua card book window. Each test writes its input files through the
 * shared GameFixture, whose Write returns the full path it wrote. Where an add-on has already
 * cached its folder, the test resets that add-on's static fields by reflection so the next load
 * reads the folder again. The helpers build the inputs: text prefabs and bundle markers,
 * header-only PNGs, official layout art, and a Lua host for the card book.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using MIBELIX;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ZalnoRel;
using LocalFreeProfession;
using LuaInterface;

namespace Game.Tests
{
    /// <summary>
    /// Every test class in the "Game" collection shares one GameFixture, and xUnit does not run
    /// tests of one collection in parallel. That matters here because the loader, the add-ons and
    /// Lua all keep static state.
    /// </summary>
    [Collection("Game")]
    public class AddOnTests
    {
        /// <summary>
        /// The add-on's folder under the game's data, relative to the fixture's root. Test two
        /// derives the equipment add-on's folder from it by swapping the folder name.
        /// </summary>
        private const string Gucheng = "Bytes/GuchengCandidate20261014/";
        private readonly GameFixture _game;

        public AddOnTests(GameFixture game)
        {
            _game = game;
        }

        /// <summary>The add-ons read their folder once a process; the start has read it without the files a test writes.</summary>
        private static void Fresh(Type addOn, params string[] fields)
        {
            foreach (string name in fields)
            {
                // The fields are private statics, so each one named must exist under these binding
                // flags, or f is null and the next line throws.
                FieldInfo f = addOn.GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
                // A cached bundle is unloaded first, with false so objects already taken from it
                // stay alive. Otherwise a second bundle with the same name could not be loaded.
                if (f.GetValue(null) is AssetBundle bundle) bundle.Unload(false);
                // A readonly field cannot be set to null, so its collection is emptied through its
                // own Clear method instead. Any other field is nulled so that it is built again on
                // first use.
                if (f.IsInitOnly) f.FieldType.GetMethod("Clear").Invoke(f.GetValue(null), null);
                else f.SetValue(null, null);
            }
        }

        /// <summary>A PNG's signature and header: all that the engine reads of it.</summary>
        private void Png(string path, int width, int height)
        {
            // Width and height each go in as a high and a low byte, so 64 becomes 0 then 64 and 96
            // becomes 0 then 96. The tests then read these numbers back as the sprite's rect.
            byte[] b = { 0x89, 0x50, 0x4E, 0x47, 13, 10, 26, 10, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, (byte)(width >> 8), (byte)width, 0, 0, (byte)(height >> 8), (byte)height };
            File.WriteAllBytes(_game.Write(path, ""), b);
        }

        private static MLuaUICom Image(string name)
        {
            // A bare GameObject with a RectTransform and an Image, wrapped so that SetSprite can
            // be called on it the way Lua calls it.
            return MLuaClientHelper.GetOrCreateMLuaUICom(new GameObject(name, typeof(RectTransform), typeof(Image)));
        }

        /// <summary>The allowlist and the bundles' place-holding files in the add-on's folder; a bundle's assets under AssetBundles (FORMAT.md).</summary>
        private void OldCastle(string allowlist, params string[] bundleAndPrefab)
        {
            _game.Write(Gucheng + "ancient-content-allowlist.txt", allowlist);
            // The arguments come in pairs: a path under AssetBundles, then the text of the asset.
            // With an odd count, the last read goes past the array.
            for (int i = 0; i < bundleAndPrefab.Length; i += 2)
            {
                // The bundle name is the text before the first slash. For example,
                // "ancient-content-2018.bundle/assets/..." gives "ancient-content-2018.bundle",
                // and an empty file with that name is placed in the add-on's folder.
                string bundle = bundleAndPrefab[i].Substring(0, bundleAndPrefab[i].IndexOf('/'));
                _game.Write(Gucheng + bundle, "");
                _game.Write("AssetBundles/" + bundleAndPrefab[i], bundleAndPrefab[i + 1]);
            }
            // The reset comes after every write, so both add-ons read this test's allowlists and
            // bundles rather than those read at start-up.
            Fresh(typeof(GuchengCandidate20261014), "contentNames", "contentAllowed", "content", "cutscenes");
            Fresh(typeof(AncientNpcEquipment20261016), "names", "allowed", "bundle");
        }

        [Fact]
        public void OldCastleAllowlistAndBundleGiveTheirAssetsThroughTheLoaderAndACutsceneEntryReplacesTheContentOne()
        {
            // The first entry has an extension and the second has none, so allowlist lines are
            // matched either way. The Boss prefab exists in both the content and the cutscene
            // bundle.
            OldCastle("Monsters/Candidate.prefab\nMonsters/Boss\n",
                "ancient-content-2018.bundle/assets/gc/resources/monsters/candidate.prefab", "Candidate\n  Body\n",
                "ancient-content-2018.bundle/assets/gc/resources/monsters/boss.prefab", "Boss\n  Content\n",
                "ancient-cutscenes-2018.bundle/assets/cs/resources/monsters/boss.prefab", "Boss\n  Cutscene\n");
            Assert.NotNull(MResLoader.singleton.GetSharedAssetFromPool<GameObject>("Monsters/Candidate", ".prefab").transform.Find("Body"));
            // Finding "Cutscene" and not "Content" shows that the cutscene bundle's entry wins for
            // a path both bundles hold.
            Assert.NotNull(MResLoader.singleton.GetSharedAssetFromPool<GameObject>("Monsters/Boss", ".prefab").transform.Find("Cutscene"));
        }

        [Fact]
        public void OldCastleNpcEquipmentGoesBeforeTheContentAndAnAllowedLocationMissingFromTheBundleThrows()
        {
            // This file is written before OldCastle is called, because OldCastle's reset at its
            // end is what makes the equipment add-on read it.
            _game.Write(Gucheng.Replace("GuchengCandidate20261014", "AncientNpcEquipment20261016") + "ancient-npc-equipment-allowlist.txt", "Npc/Guard\n");
            OldCastle("Npc/Guard\nNpc/Lost\n",
                "ancient-content-2018.bundle/assets/gc/resources/npc/guard.prefab", "Guard\n  Content\n",
                "ancient-npc-equipment.bundle/assets/eq/resources/npc/guard.prefab", "Guard\n  Equipment\n");
            Assert.NotNull(MResLoader.singleton.GetSharedAssetFromPool<GameObject>("Npc/Guard", ".prefab").transform.Find("Equipment"));
            // Npc/Lost is allowed but exists in no bundle. The loader throws a plain Exception
            // whose message names the path, instead of returning null.
            Assert.Contains("Npc/Lost", Assert.Throws<Exception>(() => MResLoader.singleton.GetSharedAssetFromPool<GameObject>("Npc/Lost", ".prefab")).Message);
        }

        [Fact]
        public void APortraitNamedInTheKeyListIsSetOnAnImageWithItsSizeAndAnotherNameIsRefused()
        {
            Png("Bytes/FreeProfessionUI/2102_M.png", 64, 96);
            Png("Bytes/FreeProfessionUI/2102_X.png", 64, 96);
            MLuaUICom listed = Image("Listed"), other = Image("Other");
            // The asserts show that only 2102_M is accepted, so its name is in the add-on's key
            // list and 2102_X is not, even though both files exist.
            listed.SetSprite("FreeProfessionPortraits", "2102_M.png");
            other.SetSprite("FreeProfessionPortraits", "2102_X.png");
            // The sprite's rect comes from the width and height written into the PNG header.
            Assert.Equal(new Rect(0, 0, 64, 96), listed.Img.sprite.rect);
            Assert.Null(other.Img.sprite);
        }
    
        /// <summary>The game's medium window, whose title font the job-change windows borrow.</summary>
        private void MediumWindow()
        {
            // Indentation gives nesting. The suffix after the colon adds a UI Text component to
            // Txt_FuncName, which is where the window's title font is read from.
            _game.Write("Resources/ui/prefabs/uibaseprefabs/uibasewindow/panel_common_medium.prefab", "W\n  Img_Bg\n    BG\n      Img_TitleBg\n        Txt_FuncName : UnityEngine.UI.Text\n");
        }

        /// <summary>The PNGs of a layout's sprites and textures, in the folder of official artwork.</summary>
        private void LayoutArt(string key)
        {
            // The layout type is looked up by name in the view's assembly, and its static Load is
            // called with the layout key.
            var layout = (OfficialView.Layout)typeof(OfficialView).Assembly.GetType("LocalFreeProfession.OfficialLayouts").GetMethod("Load").Invoke(null, new object[] { key });
            foreach (OfficialView.Part p in layout.nodes.SelectMany(n => n.components))
                Png("Bytes/FreeProfessionUI/Official/" + (p.sprite ?? p.texture ?? "none") + ".png", 8, 8);
        }

        [Fact]
        public void TheChangeProfessionLayoutBuildsItsWindowOnTheImage()
        {
            MediumWindow();
            LayoutArt("ChangeProfession");
            MLuaUICom host = Image("Host");
            // An "@official:" key does not load an image. It builds the named layout as a child of
            // the host, and the host's own image is made clear so it does not cover the window.
            host.SetSprite("FreeProfessionPortraits", "@official:ChangeProfession");
            Transform window = host.transform.Find("ChangeProfession");
            Assert.True(window.gameObject.activeSelf);
            Assert.NotNull(window.Find("JobChooseParent/BtnClose/panel/BtnClose/Btn_fanhui"));
            Assert.Equal(Color.clear, host.Img.color);
        }

        [Fact]
        public void TheRulesLayoutBuildsItsWindowAndABuildResearchIconIsReadFromItsFolderButANameWithAPathIsRefused()
        {
            MediumWindow();
            LayoutArt("ChangeProfessionRules");
            MLuaUICom rules = Image("Rules"), icon = Image("Icon"), outside = Image("Outside");
            rules.SetSprite("FreeProfessionPortraits", "@official:ChangeProfessionRules");
            Assert.True(rules.transform.Find("ChangeProfessionRules").gameObject.activeSelf);
            Png("Bytes/MIBELIXBuildResearch/skill.png", 40, 20);
            icon.SetSprite("MIBELIXBuildResearch", "skill.png");
            // A name with a path part is refused even when it resolves back into the same folder,
            // so no sprite is set.
            outside.SetSprite("MIBELIXBuildResearch", "../MIBELIXBuildResearch/skill.png");
            Assert.Equal(new Rect(0, 0, 40, 20), icon.Img.sprite.rect);
            Assert.Null(outside.Img.sprite);
        }

        [Fact]
        public void TheJobChangeBusyOverlayIsMadeOnceAndRemovedAndAListedPortraitWithoutItsFileIsRefused()
        {
            MediumWindow();
            MLuaUICom host = Image("Busy"), missing = Image("Missing");
            host.SetSprite("FreeProfessionPortraits", "@busy:on");
            // The second "on" must not add another overlay. GetComponentsInChildren with true
            // counts inactive children too.
            host.SetSprite("FreeProfessionPortraits", "@busy:on");
            Assert.Single(host.GetComponentsInChildren<Transform>(true), t => t.name == "SubmitBlocker");
            host.SetSprite("FreeProfessionPortraits", "@busy:off");
            // Removal takes effect only after a frame, so without this the overlay would still be
            // found.
            _game.RunFrames(1);
            Assert.Null(host.transform.Find("SubmitBlocker"));
            // The name is accepted, but no file was written for it, so the sprite stays null.
            missing.SetSprite("FreeProfessionPortraits", "3102_F.png");
            Assert.Null(missing.Img.sprite);
        }

        [Fact]
        public void OldCastleMapsAndScenesComeFromTheirBundlesAndAMissingBundleThrows()
        {
            Png("AssetBundles/ancient-eight-art.bundle/assets/a/resources/ui/texture/map/sc_gcqst_001.png", 32, 16);
            _game.Write("AssetBundles/ancient-eight-scenes.bundle/sc_gcqst_001.unity", "");
            Assert.Equal(32, MResLoader.singleton.GetSharedAssetFromPool<Texture2D>("UI/Texture/Map/sc_gcqst_001", ".png").width);
            object got = null;
            // The callback passes back the caller's argument. Reading got right after the call
            // shows the callback ran before LoadStreamedAsset returned.
            MResLoader.singleton.LoadStreamedAsset("Scenes/sc_gcqst_001/sc_gcqst_001", (o, arg, id) => got = arg, "loaded");
            Assert.Equal("loaded", got);
            // No file was written for this scene's bundle, so the loader throws with a message
            // that names the environment package.
            Assert.Contains("古城候選環境包", Assert.Throws<Exception>(() => MResLoader.singleton.LoadStreamedAsset("Scenes/sc_gucheng_001/sc_gucheng_001", null, null)).Message);
        }

        /// <summary>Puts a copy of a prefab under a parent, named: what the card book's Lua does with the engine's bindings.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Place(IntPtr l)
        {
            // Lua argument 1 is the prefab, 2 is the parent and 3 is the name. The copy keeps its
            // local transform under the parent. The function returns 0 because it pushes no
            // results to Lua.
            UnityEngine.Object.Instantiate((GameObject)ToLua.ToObject(l, 1), (Transform)ToLua.ToObject(l, 2), false).name = ToLua.ToString(l, 3);
            return 0;
        }

        /// <summary>The card book's bundle and the game's prefabs it takes, its Lua library, and the Lua of the game's card book UI; opens a window on a state.</summary>
        private GameObject CardBook(string state)
        {
            string from = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(from, "Data", "AddOn"))) from = Path.GetDirectoryName(from);
            from = Path.Combine(from, "Data", "AddOn");
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, _game.Write(file.Substring(from.Length + 1), ""), true);
            LuaState lua = LuaState.Get(MGame.singleton.LuaStateProxy.GetLuaState());
            lua.BeginModule(null);
            lua.BeginStaticLibs("AddOnTest");
            lua.RegFunction("Place", Place);
            lua.EndStaticLibs();
            lua.EndModule();
            // These stubs stand in for the game's Lua. The scheme's Fill places the given prefab
            // under the given parent, and the native Fill records each card id it is asked to
            // fill. For example, cards 7 and 9 leave filled as "7 9 ".
            MGame.singleton.LuaEngine.DoString(@"
MIBELIXCardBookScheme26 = { Fill = function(t, p) AddOnTest.Place(p, t, 'OriginalNativeScheme26') return 1 end,
  Refresh = function() end, Popup = function() end, Tick = function() end, Take = function() return 0 end, Release = function() end }
filled = ''
MIBELIXCardBookNative24 = { Fill = function(item, id) filled = filled .. id .. ' ' return id end, Update = function() end, Release = function() end }
function OpenCardBook(root, state) MIBELIXCardBook17.Open(root) MIBELIXCardBook17.State(state) end");
            GameObject book = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/IllustrationCard");
            lua.GetFunction("OpenCardBook").Call(book, state);
            // The window fills its cards over later frames, so the tests read the results only
            // after two frames.
            _game.RunFrames(2);
            return book;
        }

        [Fact]
        public void TheCardBookWindowOpensWithItsCards()
        {
            GameObject book = CardBook("{\"cards\":[{\"id\":7,\"name\":\"Poring\",\"showDetail\":true,\"sortGroup\":1},{\"id\":9,\"name\":\"Lunatic\",\"showDetail\":true,\"sortGroup\":1}],\"suits\":[]}");
            Assert.Equal("7 9 ", MGame.singleton.LuaEngine.DoString<string>("return filled"));
            Assert.NotNull(OfficialCardBookView17.Find(book, "OfficialCard9"));
            Assert.Equal("Poring", OfficialCardBookView17.Find(book, "CardName").GetComponent<Text>().text);
        }

        [Fact]
        public void TheCardBookListsOnlyCardsShownInDetailRefusesAStateWithoutSuitsAndItsBackButtonAsksLuaToClose()
        {
            GameObject book = CardBook("{\"cards\":[{\"id\":3,\"showDetail\":true},{\"id\":4,\"showDetail\":false}],\"suits\":[]}");
            // Card 4 has showDetail false, so Fill never sees it and no OfficialCard4 is made.
            Assert.Equal("3 ", MGame.singleton.LuaEngine.DoString<string>("return filled"));
            Assert.Null(OfficialCardBookView17.Find(book, "OfficialCard4"));
            // State requires a suits array, so this state is rejected with an error.
            Assert.ThrowsAny<Exception>(() => MGame.singleton.LuaEngine.DoString("MIBELIXCardBook17.State('{\"cards\":[]}')"));
            OfficialCardBookView17.Find(book, "OfficialBackButton").GetComponent<Button>().onClick.Invoke();
            // The back button does not close the window itself. It queues "close", which Lua reads
            // by polling.
            Assert.Equal("close", MGame.singleton.LuaEngine.DoString<string>("return MIBELIXCardBook17.Poll()"));
        }
    }
}
