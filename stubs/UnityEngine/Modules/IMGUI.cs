// Stands in for the Unity engine (immediate-mode GUI: Event, GUI, GUILayout, GUIStyle, GUIContent): nothing is shown, controls report no input.
using System;

namespace UnityEngine
{
    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, DragUpdated = 9, DragPerform = 10, DragExited = 15, Ignore = 11, Used = 12, ValidateCommand = 13, ExecuteCommand = 14, ContextClick = 16, MouseEnterWindow = 20, MouseLeaveWindow = 21 }
    [Flags] public enum EventModifiers { None = 0, Shift = 1, Control = 2, Alt = 4, Command = 8, Numeric = 16, CapsLock = 32, FunctionKey = 64 }

    public sealed class Event
    {
        public Event() { }
        public Event(Event other) { type = other.type; keyCode = other.keyCode; character = other.character; modifiers = other.modifiers; mousePosition = other.mousePosition; }
        public static Event current { get; set; }
        public EventType type { get; set; } = EventType.Ignore;
        public EventType rawType { get { return type; } }
        public Vector2 mousePosition { get; set; }
        public Vector2 delta { get; set; }
        public int button { get; set; }
        public int clickCount { get; set; }
        public EventModifiers modifiers { get; set; }
        public char character { get; set; }
        public string commandName { get; set; } = "";
        public KeyCode keyCode { get; set; }
        public bool shift { get { return (modifiers & EventModifiers.Shift) != 0; } }
        public bool control { get { return (modifiers & EventModifiers.Control) != 0; } }
        public bool alt { get { return (modifiers & EventModifiers.Alt) != 0; } }
        public bool command { get { return (modifiers & EventModifiers.Command) != 0; } }
        public bool capsLock { get { return (modifiers & EventModifiers.CapsLock) != 0; } }
        public bool numeric { get { return (modifiers & EventModifiers.Numeric) != 0; } }
        public bool functionKey { get { return (modifiers & EventModifiers.FunctionKey) != 0; } }
        public bool isKey { get { return type == EventType.KeyDown || type == EventType.KeyUp; } }
        public bool isMouse { get { return type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseMove || type == EventType.MouseDrag; } }
        public bool isScrollWheel { get { return type == EventType.ScrollWheel; } }
        public void Use() { type = EventType.Used; }
        public static bool PopEvent(Event outEvent) { return false; }
        public static int GetEventCount() { return 0; }
        public static Event KeyboardEvent(string key)
        {
            var e = new Event { type = EventType.KeyDown };
            KeyCode k;
            if (Enum.TryParse(key, true, out k)) e.keyCode = k; else if (key.Length == 1) e.character = key[0];
            return e;
        }
    }

    public class GUIContent
    {
        public static GUIContent none { get { return new GUIContent(""); } }
        public GUIContent() { text = ""; }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image) { this.image = image; text = ""; }
        public GUIContent(GUIContent src) { text = src.text; image = src.image; tooltip = src.tooltip; }
        public string text { get; set; }
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
    }

    public class GUIStyleState { public Color textColor { get; set; } = Color.black; public Texture2D background { get; set; } }

    public class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; alignment = other.alignment; fontStyle = other.fontStyle; richText = other.richText; wordWrap = other.wordWrap; normal = other.normal; }
        public static GUIStyle none { get { return new GUIStyle(); } }
        public string name { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; }
        public bool stretchWidth { get; set; }
        public bool stretchHeight { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public RectOffset border { get; set; } = new RectOffset();
        public float lineHeight { get { return fontSize > 0 ? fontSize : 16; } }
        public Vector2 CalcSize(GUIContent content) { float s = lineHeight; return new Vector2((content.text ?? "").Length * s * 0.5f, s); }
        public float CalcHeight(GUIContent content, float width) { return lineHeight; }
        public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
    }

    public sealed class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
        public GUIStyle box { get; set; } = new GUIStyle();
        public GUIStyle label { get; set; } = new GUIStyle();
        public GUIStyle button { get; set; } = new GUIStyle();
        public GUIStyle textField { get; set; } = new GUIStyle();
        public GUIStyle textArea { get; set; } = new GUIStyle();
        public GUIStyle toggle { get; set; } = new GUIStyle();
        public GUIStyle window { get; set; } = new GUIStyle();
        public GUIStyle horizontalSlider { get; set; } = new GUIStyle();
        public GUIStyle horizontalSliderThumb { get; set; } = new GUIStyle();
        public GUIStyle verticalScrollbar { get; set; } = new GUIStyle();
    }

    public sealed class GUILayoutOption { }

    public class GUI
    {
        public delegate void WindowFunction(int id);
        public static GUISkin skin { get; set; } = ScriptableObject.CreateInstance<GUISkin>();
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static string tooltip { get; set; } = "";
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Label(Rect position, GUIContent content) { }
        public static void Label(Rect position, GUIContent content, GUIStyle style) { }
        public static void Label(Rect position, Texture image) { }
        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, GUIContent content) { }
        public static void Box(Rect position, Texture image) { }
        public static bool Button(Rect position, string text) { return false; }
        public static bool Button(Rect position, string text, GUIStyle style) { return false; }
        public static bool Button(Rect position, GUIContent content) { return false; }
        public static bool Button(Rect position, Texture image) { return false; }
        public static bool RepeatButton(Rect position, string text) { return false; }
        public static bool Toggle(Rect position, bool value, string text) { return value; }
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return value; }
        public static int Toolbar(Rect position, int selected, string[] texts) { return selected; }
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return selected; }
        public static string TextField(Rect position, string text) { return text; }
        public static string TextField(Rect position, string text, GUIStyle style) { return text; }
        public static string TextField(Rect position, string text, int maxLength) { return text; }
        public static string TextArea(Rect position, string text) { return text; }
        public static string TextArea(Rect position, string text, GUIStyle style) { return text; }
        public static string PasswordField(Rect position, string password, char maskChar) { return password; }
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return value; }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) { return value; }
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) { return value; }
        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue) { return value; }
        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) { return clientRect; }
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }
        public static void BeginGroup(Rect position) { }
        public static void EndGroup() { }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void FocusControl(string name) { }
        public static void SetNextControlName(string name) { }
        public static string GetNameOfFocusedControl() { return ""; }
        public static void UnfocusWindow() { }
    }

    public class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
        public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption(); }
        public static GUILayoutOption MaxWidth(float maxWidth) { return new GUILayoutOption(); }
        public static GUILayoutOption MinHeight(float minHeight) { return new GUILayoutOption(); }
        public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption(); }
        public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(); }
        public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(); }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { }
        public static void Label(Texture image, params GUILayoutOption[] options) { }
        public static void Box(string text, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool Button(GUIContent content, params GUILayoutOption[] options) { return false; }
        public static bool Button(Texture image, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(string text, params GUILayoutOption[] options) { return false; }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return selected; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return text; }
        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return value; }
        public static float VerticalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return value; }
        public static void Space(float pixels) { }
        public static void FlexibleSpace() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginHorizontal(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginVertical(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginArea(Rect screenRect) { }
        public static void BeginArea(Rect screenRect, string text) { }
        public static void BeginArea(Rect screenRect, GUIStyle style) { }
        public static void EndArea() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) { return screenRect; }
    }

    public class GUIUtility
    {
        public static int hotControl { get; set; }
        public static int keyboardControl { get; set; }
        public static string systemCopyBuffer { get; set; } = "";
        public static int GetControlID(FocusType focus) { return 0; }
        public static int GetControlID(int hint, FocusType focus) { return 0; }
        public static Vector2 GUIToScreenPoint(Vector2 guiPoint) { return guiPoint; }
        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint) { return screenPoint; }
        public static void ExitGUI() { }
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint) { }
    }
    public enum FocusType { Native, Keyboard, Passive }
}
