/*
 * Tests the game's UI layer end to end inside a shared GameFixture. Tests write prefab and atlas
 * files in a text form through the fixture, drive the game from Lua through MGame's engine or from
 * C# directly, advance frames with RunFrames, and then check the Unity components, the screen,
 * audio or SDK state. Every class in the "Game" collection gets the same fixture, so singletons
 * such as MUIManager, MAudioMgr and MapObjMgr keep their state from one test to the next. For that
 * reason several tests undo what they change before they return: force-hide, pause, mute,
 * resolution and event handlers.
 */
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using MoonCommonLib;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel with each other, which matters because
    /// they all touch the same game singletons.
    /// </summary>
    [Collection("Game")]
    public class UiTests
    {
        /// <summary>
        /// Owns the file area that Write fills and returns paths into, and the frame loop that
        /// RunFrames advances.
        /// </summary>
        private readonly GameFixture _game;

        public UiTests(GameFixture game)
        {
            _game = game;
        }

        /// <summary>
        /// Read through MGame.singleton on every access, so it always uses the engine the game
        /// currently holds.
        /// </summary>
        private MLua Lua { get { return MGame.singleton.LuaEngine; } }

        /// <summary>Frames.</summary>
        internal static void Frames(GameFixture game, int count)
        {
            // Runs one frame per call, and a count of zero or less runs none.
            for (int i = 0; i < count; i++)
            {
                game.RunFrames(1);
            }
        }

        [Fact]
        public void LuaOpensAndClosesAWindowThroughMUIManager()
        {
            // In the prefab text, each line names a node and its components, and an
            // @Component.Field line sets a serialized field, here the panel's references to Bg and
            // Word.
            _game.Write("Resources/UI/Prefabs/CSharp/StoryWordController.prefab",
                "StoryWordController : RectTransform, Canvas, ZalnoRel.MCsUIPanel\n  @MCsUIPanel.ComRefs = Bg, Word\n  @MCsUIPanel.Canvases = .\n  @MCsUIPanel.Raycasters =\n" +
                "  Bg : RectTransform, UnityEngine.UI.RawImage, ZalnoRel.MCsUICom\n  Word : RectTransform, UnityEngine.UI.Text, ZalnoRel.MCsUICom\n");
            // Calling ActiveUI from Lua also checks that MUIManager can be reached through the Lua
            // binding.
            Lua.DoString("ZalnoRel.MUIManager.singleton:ActiveUI('StoryWordController')");
            Frames(_game, 2);
            MBaseUI ui = MUIManager.singleton.GetUI("StoryWordController");
            // Takes the first MCsUIPanel under TransFunction, inactive ones included, so the test
            // assumes no other panel comes before this window.
            Transform window = MUIManager.singleton.TransFunction.GetComponentInChildren<MCsUIPanel>(true).transform;
            Assert.True(ui.IsShowing);
            Assert.True(window.gameObject.activeInHierarchy);
            // A shown window must not be on the invisible layer. After DeActiveUI the same
            // reference is moved onto that layer rather than destroyed.
            Assert.NotEqual(MLayer.ID_INVISIBLE, window.gameObject.layer);
            // The Word text starts empty because the prefab gives it no text.
            Assert.Equal("", window.Find("Word").GetComponent<Text>().text);

            Lua.DoString("ZalnoRel.MUIManager.singleton:DeActiveUI('StoryWordController')");
            Frames(_game, 2);
            Assert.False(ui.IsShowing);
            Assert.Equal(MLayer.ID_INVISIBLE, window.gameObject.layer);
        }

        [Fact]
        public void AForceHiddenWindowIsNotActivatedAndAnUnknownNameIsRefused()
        {
            MUIManager ui = MUIManager.singleton;
            // An unknown window name gives null instead of a window object.
            Assert.Null(ui.ShowUI("NoSuchWindow"));
            ui.AddForceHideUI("CutSceneCvController");
            // ActiveUI still returns the window object for a force-hidden name, but leaves it not
            // activated.
            MBaseUI forced = ui.ActiveUI("CutSceneCvController");
            Assert.False(forced.IsActived);
            // Removed again, or the shared manager would keep hiding this window in later tests.
            ui.RemoveForceHideUI("CutSceneCvController");
        }

        [Fact]
        public void LuaUIComSetsATextAndAnAtlasSpriteThatReadBack()
        {
            WriteAtlas();
            _game.Write("Resources/UI/Prefabs/ComProbe.prefab", "ComProbe : RectTransform\n  Label : RectTransform, UnityEngine.UI.Text\n  Icon : RectTransform, UnityEngine.UI.Image\n");
            GameObject go = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/ComProbe");
            // The Lua function keeps both coms in the globals probeLab and probeIcon, so the later
            // DoString reads LabText back from the same object.
            Lua.DoString(@"
function ComProbe(label, iconGo)
  probeLab = ZalnoRel.MLuaClientHelper.GetOrCreateMLuaUICom(label)
  probeIcon = ZalnoRel.MLuaClientHelper.GetOrCreateMLuaUICom(iconGo)
  probeLab.LabText = 'Gold: 12'
  probeIcon:SetSprite('TestIcons', 'icon_silver')
end");
            Lua.CallFunc("ComProbe", go.transform.Find("Label").gameObject, go.transform.Find("Icon").gameObject);
            Frames(_game, 3);
            // Checks both the Unity Text and the Lua-side LabText getter, so the setter and the
            // getter agree.
            Assert.Equal("Gold: 12", go.transform.Find("Label").GetComponent<Text>().text);
            Assert.Equal("Gold: 12", Lua.DoString<string>("return probeLab.LabText"));
            Sprite sprite = go.transform.Find("Icon").GetComponent<Image>().sprite;
            Assert.Equal("icon_silver", sprite.name);
            // icon_silver starts at x 4 in the atlas, so a rect at x 4 shows the sprite was cut
            // from that entry and is not the whole texture.
            Assert.Equal(4f, sprite.rect.x);
        }

        private void WriteAtlas()
        {
            // Each line gives a sprite name and its rectangle. icon_silver's first number, 4, is
            // the x that the test above expects.
            string sprites = _game.Write("Resources/UI/Atlas/TestIcons.png.sprites", "icon_gold 0 0 4 4\nicon_silver 4 0 4 4\n");
            // The first png found under the fixture's AssetBundles folder serves as the atlas
            // texture. If there is none, indexing the empty array throws.
            string png = Directory.GetFiles(Path.Combine(_game.Data, "AssetBundles"), "*.png", SearchOption.AllDirectories)[0];
            // Copies the texture next to the .sprites file under the same name without that
            // suffix, TestIcons.png, overwriting any copy from an earlier test.
            File.Copy(png, sprites.Substring(0, sprites.Length - ".sprites".Length), true);
        }

        [Fact]
        public void AnIconTheAtlasLacksPutsBackTheImagesOwnSpriteAndNamesTheIcon()
        {
            WriteAtlas();
            var go = new GameObject("Icon", typeof(RectTransform));
            Image image = go.AddComponent<Image>();
            MLuaUICom com = MLuaClientHelper.GetOrCreateMLuaUICom(go);
            com.SetSprite("TestIcons", "icon_gold");
            Frames(_game, 3);
            Assert.Equal("icon_gold", image.sprite.name);

            // ErrorsOf collects what is logged while the action runs. The image's sprite goes back
            // to what it was before any SetSprite, which is null here because AddComponent<Image>
            // starts with none. The log names both the atlas and the missing icon.
            string errors = ResourcesTests.ErrorsOf(() => com.SetSprite("TestIcons", "icon_copper"));
            Assert.Null(image.sprite);
            Assert.Contains("图集名字=TestIcons, 图标名字=icon_copper", errors);
            // The object was made by hand, not taken from the pool, so the test destroys it
            // itself.
            Object.Destroy(go);
        }

        [Fact]
        public void RichTextLaysOutALineWithALinkMeasuredWithoutItsTags()
        {
            var go = new GameObject("Rich", typeof(RectTransform));
            go.transform.SetParent(MUIManager.singleton.TransNormal, false);
            var rich = go.AddComponent<UIRichText>();
            rich.font = new Font("Arial");
            rich.fontSize = 20;
            rich.rectTransform.sizeDelta = new Vector2(400, 40);
            // The width asserted below is that of the same words without tags, so the href markup
            // must not count in the layout.
            rich.text = "Go to <a href=shop>the shop</a> now";
            _game.RunFrames(1);

            var plain = new GameObject("Plain", typeof(RectTransform)).AddComponent<Text>();
            plain.font = rich.font;
            plain.fontSize = 20;
            plain.text = "Go to the shop now";
            Assert.True(rich.ContainHref);
            Assert.Equal(plain.preferredWidth, rich.preferredWidth);
            // GetHrefValue maps the href value, shop, to the text the link wraps.
            Assert.Equal("the shop", rich.GetHrefValue("shop"));

            Object.Destroy(go);
            Object.Destroy(plain.gameObject);
        }

        [Fact]
        public void TypeWriterRevealsTheTextACharacterAtATimeThenCallsBack()
        {
            // An empty font file is enough for the res: reference in the prefab to load a font
            // that the assert below finds named Arial.
            _game.Write("Resources/UI/Fonts/Arial.ttf", "");
            _game.Write("Resources/UI/Prefabs/Typed.prefab", "Typed : RectTransform, UnityEngine.UI.Text, UITextTypeWriter\n" +
                "  @Text.font = res:UI/Fonts/Arial\n  @Text.fontSize = 20\n  @RectTransform.sizeDelta.x = 400\n  @RectTransform.sizeDelta.y = 40\n");
            GameObject go = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/Typed");
            go.transform.SetParent(MUIManager.singleton.TransNormal, false);
            Text text = go.GetComponent<Text>();
            Assert.Equal("Arial", text.font.name);
            UITextTypeWriter writer = go.GetComponent<UITextTypeWriter>();
            bool done = false;
            // The test depends only on the outcome: the text is partly revealed after three
            // frames, then complete with the callback fired after forty more.
            writer.PlayTypeWriterBySetcharsPerSecond("Hi there", 0.0001f, 0f, () => done = true);
            Frames(_game, 3);
            Assert.NotEqual("", text.text);
            // xUnit's StartsWith takes the expected prefix first, so this requires the revealed
            // text to be a prefix of the full string. The writer shows the space as a no-break
            // space, U+00A0.
            Assert.StartsWith(text.text, "Hi\u00A0there");
            Assert.NotEqual("Hi\u00A0there", text.text);
            Frames(_game, 40);
            Assert.Equal("Hi\u00A0there", text.text);
            Assert.True(done);
            Object.Destroy(go);
        }

        [Fact]
        public void AGradualChangeStartedAgainFromItsEndCallbackRunsToItsEnd()
        {
            var go = new GameObject("Gradual");
            GradualChange change = go.AddComponent<GradualChange>();
            var values = new System.Collections.Generic.List<float>();
            int ends = 0;
            change.SetData(new MoonSerializable.GradualChangeData { StartValue = 0, EndValue = 2, IntervalTime = 0, IsAccumulation = true }, false);
            // The end callback restarts the change once with SetData(1). The counter stops a
            // second restart, so the run ends after two ends.
            change.SetMethod(values.Add, () => { if (++ends == 1) change.SetData(1); });
            change.Replay();
            Frames(_game, 5);
            // Destroyed at once rather than at the end of the frame, so no later frame in the
            // shared fixture drives the change.
            Object.DestroyImmediate(go);
            Assert.Equal(2, ends);
            // Both runs add to one list, so the expected values hold the first run followed by the
            // run that the end callback started.
            Assert.Equal(new[] { 0f, 1f, 2f, 2f, 1f, 1f, 2f, 2f }, values);
        }

        [Fact]
        public void AHandlerSetForLongPressRunsWhenThePressIsHeld()
        {
            var go = new GameObject("Held");
            int held = 0;
            MLuaUIListener listener = MLuaUIListener.Get(go);
            // No frames run here. The hold is timed by MTimerMgr, which the test steps directly
            // after the press.
            listener.SetActionLongPress((self, g, e) => held++, null);
            listener.OnPointerDown(new PointerEventData(EventSystem.current));
            // A single 0.6-second update must pass the long-press threshold and fire the handler
            // exactly once.
            MSingleton<MTimerMgr>.singleton.Update(0.6f);
            Object.DestroyImmediate(go);
            Assert.Equal(1, held);
        }

        [Fact]
        public void InputNumberTakesKeypadDigitsUpToItsMaximum()
        {
            // The test never loads this keypad itself. The input brings it up after its Num button
            // is clicked, and it is then found among the input's children.
            _game.Write("Resources/UI/Prefabs/KeyboardNumber.prefab", "KeyboardNumber : RectTransform, ZalnoRel.MNumberKeypad\n" +
                "  @MNumberKeypad.NumberButton = K0, K1, K2, K3, K4, K5, K6, K7, K8, K9\n  @MNumberKeypad.DeleteButton = Del\n" +
                "  @MNumberKeypad.DetermineButton = Ok\n  @MNumberKeypad.CloseButton = Ok\n" +
                "  K0 : Button\n  K1 : Button\n  K2 : Button\n  K3 : Button\n  K4 : Button\n  K5 : Button\n  K6 : Button\n  K7 : Button\n  K8 : Button\n  K9 : Button\n  Del : Button\n  Ok : Button\n");
            // Num is both the button that opens the keypad and the text that shows the value, and
            // the value is capped at 200.
            _game.Write("Resources/UI/Prefabs/InputNumberProbe.prefab", "InputNumberProbe : RectTransform, ZalnoRel.MInputNumber\n" +
                "  @MInputNumber.ClickButton = Num\n  @MInputNumber.AddButton = Add\n  @MInputNumber.SubtractButton = Sub\n  @MInputNumber.NumberText = Num\n" +
                "  @MInputNumber.MaxValue = 200\n  Num : RectTransform, UnityEngine.UI.Text, Button\n  Add : Button\n  Sub : Button\n");
            GameObject go = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/InputNumberProbe");
            go.transform.SetParent(MUIManager.singleton.TransNormal, false);
            var input = go.GetComponent<MInputNumber>();
            int maxHits = 0;
            input.OnMaxValueMethod = () => maxHits++;
            go.transform.Find("Num").GetComponent<Button>().onClick.Invoke();
            Frames(_game, 3);
            Transform pad = go.GetComponentInChildren<MNumberKeypad>(true).transform;
            foreach (string k in new[] { "K2", "K5" }) pad.Find(k).GetComponent<Button>().onClick.Invoke();
            // Digits are appended: 2 and then 5 gives 25.
            Assert.Equal(25, input.GetValue());
            Assert.Equal("25", go.transform.Find("Num").GetComponent<Text>().text);
            Assert.Equal(0, maxHits);
            // Pressing 7 would make 257, which is over the maximum of 200, so the value is clamped
            // to 200 and OnMaxValueMethod fires once.
            pad.Find("K7").GetComponent<Button>().onClick.Invoke();
            Assert.Equal(200, input.GetValue());
            Assert.Equal(1, maxHits);
            pad.Find("Del").GetComponent<Button>().onClick.Invoke();
            // Delete drops the last digit of 200, which leaves 20.
            Assert.Equal(20, input.GetValue());
            go.transform.Find("Add").GetComponent<Button>().onClick.Invoke();
            Assert.Equal(21, input.GetValue());
        }

        [Fact]
        public void GmSetResolutionChangesTheScreenKeepingItsShapeAndResetRestoresIt()
        {
            int w = Screen.width, h = Screen.height;
            Lua.DoString("ZalnoRel.GM.MSetResolutionGM.SetResolution(360)");
            Assert.Equal(360, Screen.height);
            // The height becomes 360 and the width keeps the old shape. For example, 1920 by 1080
            // becomes round(360 * 1920 / 1080) = 640 by 360.
            Assert.Equal(Mathf.RoundToInt(360f * w / h), Screen.width);
            // Restores the size read at the start, so later tests in the shared fixture don't run
            // on the smaller screen.
            Lua.DoString("ZalnoRel.GM.MSetResolutionGM.SetResolution(0) ZalnoRel.GM.MSetResolutionGM.ResetResolution()");
            Assert.Equal(h, Screen.height);
            Assert.Equal(w, Screen.width);
        }

        [Fact]
        public void PaymentRequestsComeBackUnpaidFromTheSdkTheyAreSentTo()
        {
            var answers = new System.Collections.Generic.List<string>();
            // Flattens each answer to its sdk, event and json, so the order and content can be
            // checked as strings.
            System.Action<SDKLib.SDKInterface.ESDKName, string, string> got = (sdk, ev, json) => answers.Add(sdk + " " + ev + " " + json);
            SDKLib.SDKBridge.PayAnswered += got;
            try
            {
                Lua.DoString("ZalnoRel.MPay.PayGame('{\"goods\":\"gem60\"}') ZalnoRel.MPay.Purchase('{\"sku\":\"gem60\"}')");
            }
            finally
            {
                // Removed in finally, so a failing call still leaves no handler on the static
                // event for later tests.
                SDKLib.SDKBridge.PayAnswered -= got;
            }
            // PayGame must answer through PaySDK and Purchase through UAP, once each and unpaid.
            Assert.Equal(2, answers.Count);
            Assert.StartsWith("PaySDK PayGame ", answers[0]);
            Assert.StartsWith("UAP Purchase ", answers[1]);
            Assert.All(answers, a => Assert.Contains("\"paid\":false", a));
        }
    
        [Fact]
        public void AudioEventsReachFmodAndAPausedManagerPlaysNone()
        {
            // Counted against the instances that already exist, since earlier tests on the fixture
            // may have made some.
            int before = FMODUnity.RuntimeManager.Instances.Count;
            Lua.DoString("ZalnoRel.MAudioMgr.singleton:Play('event:/UI/Click')");
            Assert.Equal(before + 1, FMODUnity.RuntimeManager.Instances.Count);
            // The new instance is appended, so it sits at the index the count had before.
            FMOD.Studio.EventInstance played = FMODUnity.RuntimeManager.Instances[before];
            string path;
            FMOD.Studio.EventDescription d;
            played.getDescription(out d);
            d.getPath(out path);
            Assert.Equal("event:/UI/Click", path);

            MAudioMgr.singleton.IsPaused = true;
            MAudioMgr.singleton.Play("event:/UI/Click");
            // While IsPaused is set, Play makes no instance. The flag is cleared at once so later
            // tests can play.
            MAudioMgr.singleton.IsPaused = false;
            Assert.Equal(before + 1, FMODUnity.RuntimeManager.Instances.Count);
        }

        [Fact]
        public void LuaBindsAWindowsWidgetsByTheirNames()
        {
            _game.Write("Resources/UI/Prefabs/BindProbe.prefab", "BindProbe : RectTransform, ZalnoRel.MLuaUIPanel\n  @MLuaUIPanel.ComRefs = Title\n" +
                "  Title : RectTransform, UnityEngine.UI.Text, ZalnoRel.MLuaUICom\n    @MLuaUICom.Name = Title\n");
            GameObject go = MResLoader.singleton.CreateObjFromPool("UI/Prefabs/BindProbe");
            Lua.DoString("function BindProbe(panel) return BindMLuaPanel(panel).Title end");
            // BindMLuaPanel exposes the panel's ComRefs under each com's Name, so .Title must be
            // the very MLuaUICom on the Title child.
            Assert.Same(go.transform.Find("Title").GetComponent<MLuaUICom>(), Lua.InvokeFunc<MLuaUICom, MLuaUIPanel>("BindProbe", go.GetComponent<MLuaUIPanel>()));
            Assert.IsType<ZalnoRelBridge>(ZalnoRelBridge.Bridge); // attached once, as the tools look it up
        }

        [Fact]
        public void AnAudioEventTheManagerHandsToLuaHasItsMethods()
        {
            // The value that PlayBGM returns is used from Lua as an event, and its getPath must
            // give back the path that was played.
            Assert.Equal("event:/BGM/Town", Lua.DoString<string>("return ZalnoRel.MAudioMgr.singleton:PlayBGM('event:/BGM/Town'):getPath()"));
            // Stopped so the music isn't left playing into later tests.
            MAudioMgr.singleton.StopBGM();
        }

        [Fact]
        public void PauseAndMuteOfTheAudioManagerReachFmodOnceTheUpdatePassIsThrough()
        {
            Frames(_game, 2); // the start's update pass takes a step a frame
            MAudioMgr.singleton.IsPaused = true;
            MAudioMgr.singleton.IsMuted = true;
            // Once the update pass has gone through, setting the flags reaches the runtime without
            // any further frame.
            Assert.True(FMODUnity.RuntimeManager.AllPaused);
            Assert.True(FMODUnity.RuntimeManager.AllMuted);
            MAudioMgr.singleton.IsPaused = false;
            MAudioMgr.singleton.IsMuted = false;
            Assert.False(FMODUnity.RuntimeManager.AllPaused);
        }

        [Fact]
        public void LuasMapObjectIsDrawnOnBothMapsFromTheDataAtlasWithItsTextOnTheBigMap()
        {
            // Sets the map scale and border percents so both maps draw, then adds a door and an
            // NPC under the same id 31 with different types. The NPC gets an icon the atlas lacks,
            // so its failure is logged.
            Lua.DoString("local map, data, T = ZalnoRel.MapObjMgr.singleton, ZalnoRel.MapDataModel.singleton, ZalnoRel.MapObjType\n" +
                "local p = data:GetPlayerPos() data.MapRealScale = 10000 data.IsMapActive = true data.IsBigMapActive = true\n" +
                "data.BigMapLeftBorderPercentPos = -1 data.BigMapRightBorderPercentPos = 1 map.BigMapTxtMesh:SetRtSize(256)\n" +
                "map:AddObj(T.TrsDoor, 31, {x = p.x + 100, y = p.y + 50}) map:MdObj(T.TrsDoor, 31, 'Door', {x = p.x + 100, y = p.y + 40})\n" +
                "map:AddObj(T.Npc, 31, {x = p.x + 100, y = p.y + 50}) map:MdObj(T.Npc, 31, 'UI_map_no_such_icon.png')");
            string errors = ResourcesTests.ErrorsOf(() =>
            {
                for (int i = 0; i < 3; i++) // the sprites load in the frame after the first draw asks for them
                {
                    _game.RunFrames(1);
                    MUIManager.singleton.Update(0.1f); // as the entered scene updates the UI each frame
                    MUIManager.singleton.LateUpdate();
                }
            });
            MapObjMgr map = MapObjMgr.singleton;
            // Objects are removed and the map is turned off before the asserts so later tests find
            // an empty map. No frame runs in between, so the meshes still hold the last drawing.
            map.RmObj(MapObjType.TrsDoor, 31);
            map.RmObj(MapObjType.Npc, 31);
            MapDataModel.singleton.IsMapActive = false;
            // The door's quad, and an empty one for the sprite that the atlas lacks; four quads for "Door".
            Assert.Equal(8, map.MiniMapSpriteMesh.meshRenderer.GetComponent<MeshFilter>().sharedMesh.vertexCount);
            Assert.Equal(8, map.BigMapSpriteMesh.meshRenderer.GetComponent<MeshFilter>().sharedMesh.vertexCount);
            Vector3[] door = map.MiniMapSpriteMesh.meshRenderer.GetComponent<MeshFilter>().sharedMesh.vertices;
            Assert.True(door[1].y > door[0].y && door[2].y > door[3].y); // both edges of the quad run upwards
            Mesh text = map.BigMapTxtMesh.meshRenderer.GetComponent<MeshFilter>().sharedMesh;
            Assert.Equal(16, text.vertexCount);
            Assert.True(text.vertices[2].x > text.vertices[0].x); // a letter has its width
            Assert.Contains("SpriteTypeData load failed, sprite=UI_map_no_such_icon.png", errors);
            // A map data reset twice gives its effect back to the pool once: the next owner keeps it alone.
            MapObjData reused = map.GetMapObjData();
            // Init runs twice on the same data. The second run must not put its effect back in the
            // pool again, or owner and the next data would share one effect.
            reused.Init();
            MapObjData owner = map.GetMapObjData();
            reused.Init();
            Assert.NotSame(owner.effectObj, map.GetMapObjData().effectObj);
        }

        [Fact]
        public void APhotosNoteIsSavedAndRemovedBeforeAnyNoteIsRead()
        {
            // A new PlayerAlbumInfo on each call shows that the note is kept outside the instance.
            // Set takes the path with its Photos/ folder, while Get and Remove take only the file
            // name.
            new PlayerAlbumInfo().SetPhotoMessage("Photos/1700000000_1.png", "at the fountain");
            Assert.Equal("at the fountain", new PlayerAlbumInfo().GetPhotoMessage("1700000000_1.png"));
            new PlayerAlbumInfo().RemovePhotoMessage("1700000000_1.png");
            // After removal, looking up the same file name gives null.
            Assert.Null(new PlayerAlbumInfo().GetPhotoMessage("1700000000_1.png"));
        }
    }
}
