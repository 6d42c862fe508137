using OpenTK.Input;

namespace Xeno.Core
{
    /// <summary>
    /// Mouse and keyboard state of the app window, in window pixels.
    /// </summary>
    public class XenoInput
    {
        static XenoApp Window;

        public static void Init()
        {
            Window = XenoCore.CurrentApp;
        }

        public static float MouseX()
        {
            return Window.Mouse.X;
        }

        public static float MouseY()
        {
            return Window.Mouse.Y;
        }

        public static bool IsMouseDown(MouseButton button)
        {
            return Window.Mouse[button];
        }

        /// <summary>
        /// False for values OpenTK has no key for.
        /// </summary>
        public static bool IsKeyDown(Key key)
        {
            return key < Key.LastKey && Window.Keyboard[key];
        }
    }
}
