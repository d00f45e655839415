/*
 * Turns a hotkey, given as a modifier bit mask plus a Windows Forms key code, into display text
 * built from localized entries. FormatHotkey combines the outputs of FormatModifiers and FormatKey
 * with "+". FormatKey maps digits, numpad digits and a fixed set of named keys to entry names, and
 * falls back to the enum name for anything else. No state is kept, and every translated piece
 * comes from Localization.Entry.
 */
using System.Windows.Forms;

namespace dormeRex
{
    internal static class HotkeyText
    {
        /// <summary>
        /// These values match the Win32 RegisterHotKey modifier flags; each is tested on its own
        /// bit, so any combination may be set, and other bits are ignored.
        /// </summary>
        private const uint ModAlt = 0x0001;
        private const uint ModControl = 0x0002;
        private const uint ModShift = 0x0004;
        private const uint ModWin = 0x0008;

        /// <summary>
        /// keyCode is cast to Keys without a range check, so an unknown code reaches FormatKey's
        /// fallback; e.g. modifiers 0x0006 with Keys.A gives the Ctrl entry, "+", the Shift entry,
        /// "+", then "A".
        /// </summary>
        public static string FormatHotkey(uint modifiers, int keyCode)
        {
            string modifierText = FormatModifiers(modifiers);
            string keyText = FormatKey((Keys)keyCode);

            // With modifiers 0 the modifier text is empty, and returning the key text alone avoids
            // a leading "+".
            return string.IsNullOrEmpty(modifierText)
                ? keyText
                : modifierText + "+" + keyText;
        }

        public static string FormatModifiers(uint modifiers)
        {
            var parts = new System.Collections.Generic.List<string>();

            // The order of these checks, not the bit values, fixes the output order: Ctrl, Alt,
            // Shift, then Win.
            if ((modifiers & ModControl) != 0)
            {
                parts.Add(Localization.Entry("Modifier_Ctrl"));
            }

            if ((modifiers & ModAlt) != 0)
            {
                parts.Add(Localization.Entry("Modifier_Alt"));
            }

            if ((modifiers & ModShift) != 0)
            {
                parts.Add(Localization.Entry("Modifier_Shift"));
            }

            if ((modifiers & ModWin) != 0)
            {
                parts.Add(Localization.Entry("Modifier_Win"));
            }

            // An empty list joins to an empty string, which FormatHotkey takes to mean "no
            // modifiers".
            return string.Join("+", parts);
        }

        public static string FormatKey(Keys key)
        {
            // Keys.D0 to Keys.D9 are consecutive, so the enum difference is the digit; Keys.D7
            // gives 7 and the entry "Key_Digit7".
            if (key >= Keys.D0 && key <= Keys.D9)
            {
                int digit = key - Keys.D0;
                return Localization.Entry("Key_Digit" + digit);
            }

            // The same subtraction works for the numpad block; Keys.NumPad3 gives "Key_Numpad3".
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
            {
                int digit = key - Keys.NumPad0;
                return Localization.Entry("Key_Numpad" + digit);
            }

            switch (key)
            {
                // Keys.Return shares its value with Keys.Enter, so a code named either way lands
                // here.
                case Keys.Return:
                    return Localization.Entry("Key_Enter");

                case Keys.Escape:
                    return Localization.Entry("Key_Esc");

                case Keys.Back:
                    return Localization.Entry("Key_Backspace");

                case Keys.Tab:
                    return Localization.Entry("Key_Tab");

                case Keys.Space:
                    return Localization.Entry("Key_Space");

                case Keys.Insert:
                    return Localization.Entry("Key_Insert");

                case Keys.Delete:
                    return Localization.Entry("Key_Delete");

                case Keys.Home:
                    return Localization.Entry("Key_Home");

                case Keys.End:
                    return Localization.Entry("Key_End");

                case Keys.PageUp:
                    return Localization.Entry("Key_PageUp");

                case Keys.PageDown:
                    return Localization.Entry("Key_PageDown");

                case Keys.Left:
                    return Localization.Entry("Key_Left");

                case Keys.Right:
                    return Localization.Entry("Key_Right");

                case Keys.Up:
                    return Localization.Entry("Key_Up");

                case Keys.Down:
                    return Localization.Entry("Key_Down");

                case Keys.PrintScreen:
                    return Localization.Entry("Key_PrintScreen");

                case Keys.Pause:
                    return Localization.Entry("Key_Pause");

                case Keys.Capital:
                    return Localization.Entry("Key_CapsLock");

                case Keys.NumLock:
                    return Localization.Entry("Key_NumLock");

                case Keys.Scroll:
                    return Localization.Entry("Key_ScrollLock");

                case Keys.LWin:
                    return Localization.Entry("Key_LeftWin");

                case Keys.RWin:
                    return Localization.Entry("Key_RightWin");

                // These are the standalone modifier keys pressed as the main key, distinct from
                // the modifier bits handled by FormatModifiers.
                case Keys.ShiftKey:
                    return Localization.Entry("Key_Shift");

                case Keys.ControlKey:
                    return Localization.Entry("Key_Ctrl");

                case Keys.Menu:
                    return Localization.Entry("Key_Alt");

                // Left and right Alt get their own entries, while Keys.Menu gives the generic Alt
                // text.
                case Keys.LMenu:
                    return Localization.Entry("Key_LeftAlt");

                case Keys.RMenu:
                    return Localization.Entry("Key_RightAlt");

                case Keys.Apps:
                    return Localization.Entry("Key_Menu");

                case Keys.Add:
                    return Localization.Entry("Key_NumpadAdd");

                case Keys.Subtract:
                    return Localization.Entry("Key_NumpadSubtract");

                case Keys.Multiply:
                    return Localization.Entry("Key_NumpadMultiply");

                case Keys.Divide:
                    return Localization.Entry("Key_NumpadDivide");

                case Keys.Decimal:
                    return Localization.Entry("Key_NumpadDecimal");

                case Keys.Oemcomma:
                    return Localization.Entry("Key_Comma");

                case Keys.OemPeriod:
                    return Localization.Entry("Key_Period");

                case Keys.OemMinus:
                    return Localization.Entry("Key_Minus");

                case Keys.Oemplus:
                    return Localization.Entry("Key_Equals");

                case Keys.OemQuestion:
                    return Localization.Entry("Key_Slash");

                case Keys.OemSemicolon:
                    return Localization.Entry("Key_Semicolon");

                case Keys.OemQuotes:
                    return Localization.Entry("Key_Apostrophe");

                case Keys.OemOpenBrackets:
                    return Localization.Entry("Key_LeftBracket");

                case Keys.OemCloseBrackets:
                    return Localization.Entry("Key_RightBracket");

                // Both codes produce the same backslash text.
                case Keys.OemPipe:
                case Keys.Oem102:
                    return Localization.Entry("Key_Backslash");

                case Keys.Oemtilde:
                    return Localization.Entry("Key_Grave");
            }

            // Unmapped keys, such as letters or function keys, return the untranslated enum name,
            // e.g. "A" or "F5"; a value that carries Keys modifier flags prints as a
            // comma-separated list of names.
            return key.ToString();
        }
    }
}
