namespace Codex.Global.Enumerations
{
    public class CodexKeyboardLayout
    {
        /// <summary>
        /// Codes identify keyboard layouts; 0 is English and 255 means the system default layout.
        /// </summary>
        public const int KEYBOARD_GEORGIAN_LAT = 1;
        public const int KEYBOARD_GEORGIAN_RUS = 2;
        public const int KEYBOARD_RUSSIAN = 3;
        public const int KEYBOARD_ENGLISH = 0;  
        public const int KEYBOARD_WINDOWS = 255;  
    }
}
