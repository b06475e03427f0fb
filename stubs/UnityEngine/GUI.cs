// Stand-in for Unity's immediate-mode GUI: nothing is rendered; each call is recorded for the frame,
// and a tap's release fires the first enabled Button or Toggle drawn under it.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public delegate void WindowFunction(int id);

        static readonly Stack<Vector2> offsets = new Stack<Vector2>();
        static bool tapUsed;

        public static GUISkin skin { get; set; }
        public static bool enabled { get; set; } = true;

        internal static void BeginFrame()
        {
            offsets.Clear();
            offsets.Push(new Vector2(0, 0));
            tapUsed = false;
        }

        static Rect Place(Rect r)
        {
            var o = offsets.Count > 0 ? offsets.Peek() : new Vector2(0, 0);
            return new Rect(r.x + o.x, r.y + o.y, r.width, r.height);
        }

        static GuiItem Record(string kind, Rect rect, string text)
        {
            var item = new GuiItem { Kind = kind, Rect = Place(rect), Text = text, Disabled = !enabled };
            Engine.Gui.Add(item);
            return item;
        }

        static bool Pressed(GuiItem item)
        {
            var input = Engine.Input;
            if (tapUsed || !input.Up || item.Disabled || !item.Rect.Contains(input.Position.x, input.Position.y)) return false;
            tapUsed = true;
            return true;
        }

        public static bool Button(Rect position, string text) { return Pressed(Record("Button", position, text)); }
        /// <summary>
        /// The style argument is ignored here, while Unity draws the button with it.
        /// </summary>
        public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, text); }

        public static bool Toggle(Rect position, bool value, Texture image)
        {
            return Pressed(Record("Toggle", position, image?.name)) ? !value : value;
        }

        public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text); }
        public static void Label(Rect position, Texture image) { Record("Label", position, image?.name); }

        public static void DrawTexture(Rect position, Texture image)
        {
            if (image == null) { Engine.Warn("GUI.DrawTexture: texture is null"); return; }
            Record("DrawTexture", position, image.name);
        }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            var placed = Record("Window", clientRect, text).Rect;
            offsets.Push(new Vector2(placed.x, placed.y));
            func(id);
            offsets.Pop();
            return clientRect;
        }

        /// <summary>
        /// The style is ignored, and the returned rect is always clientRect.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) { return Window(id, clientRect, func, text); }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            var placed = Place(position);
            offsets.Push(new Vector2(placed.x - scrollPosition.x, placed.y - scrollPosition.y));
            return scrollPosition;
        }

        public static void EndScrollView() { if (offsets.Count > 1) offsets.Pop(); }
    }
}
