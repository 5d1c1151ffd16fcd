/*
 * Maps the key names sent by on-screen keypads to Windows virtual-key codes. Several spellings are
 * accepted for the same key, so differently labelled buttons resolve to the same code.
 */
using System.Collections.Generic;

namespace POSV.Utils
{
    /// <summary>
    /// 虚拟键码
    /// </summary>
    public enum VirtualKeyCode : byte
    {
        /// <summary>
        /// Values are standard Windows virtual-key codes, covering the keys a numeric keypad uses.
        /// </summary>
        BACK = 0x08,
        TAB = 0x09,
        RETURN = 0x0D,
        ESCAPE = 0x1B,
        SPACE = 0x20,
        PRIOR = 0x21,
        NEXT = 0x22,
        LEFT = 0x25,
        RIGHT = 0x27,
        DELETE = 0x2E,
        VK_0 = 0x30,
        VK_1 = 0x31,
        VK_2 = 0x32,
        VK_3 = 0x33,
        VK_4 = 0x34,
        VK_5 = 0x35,
        VK_6 = 0x36,
        VK_7 = 0x37,
        VK_8 = 0x38,
        VK_9 = 0x39,
        /// <summary>
        /// Numeric-keypad minus and decimal, distinct from the main-row period OEM_PERIOD.
        /// </summary>
        SUBTRACT = 0x6D,
        DECIMAL = 0x6E,
        OEM_PERIOD = 0xBE
    }

    /// <summary>
    /// 触摸键盘按键名到虚拟键码
    /// </summary>
    public class KeyCodes
    {
        /// <summary>
        /// Lookups use the default case-sensitive comparer, which is why both "back" and "Back" are
        /// listed; a spelling not present, such as "BACK", is not found. "D0"–"D9" match the
        /// Windows Forms Keys names for the top-row digits.
        /// </summary>
        public static readonly Dictionary<string, VirtualKeyCode> Map = new Dictionary<string, VirtualKeyCode>
        {
            { "0", VirtualKeyCode.VK_0 }, { "1", VirtualKeyCode.VK_1 }, { "2", VirtualKeyCode.VK_2 },
            { "3", VirtualKeyCode.VK_3 }, { "4", VirtualKeyCode.VK_4 }, { "5", VirtualKeyCode.VK_5 },
            { "6", VirtualKeyCode.VK_6 }, { "7", VirtualKeyCode.VK_7 }, { "8", VirtualKeyCode.VK_8 },
            { "9", VirtualKeyCode.VK_9 },
            { "D0", VirtualKeyCode.VK_0 }, { "D1", VirtualKeyCode.VK_1 }, { "D2", VirtualKeyCode.VK_2 },
            { "D3", VirtualKeyCode.VK_3 }, { "D4", VirtualKeyCode.VK_4 }, { "D5", VirtualKeyCode.VK_5 },
            { "D6", VirtualKeyCode.VK_6 }, { "D7", VirtualKeyCode.VK_7 }, { "D8", VirtualKeyCode.VK_8 },
            { "D9", VirtualKeyCode.VK_9 },
            { ".", VirtualKeyCode.OEM_PERIOD }, { "oem_period", VirtualKeyCode.OEM_PERIOD }, { "OemPeriod", VirtualKeyCode.OEM_PERIOD },
            { "Decimal", VirtualKeyCode.DECIMAL },
            { "back", VirtualKeyCode.BACK }, { "Back", VirtualKeyCode.BACK },
            { "subtract", VirtualKeyCode.SUBTRACT }, { "-", VirtualKeyCode.SUBTRACT },
            { "return", VirtualKeyCode.RETURN }, { "enter", VirtualKeyCode.RETURN }, { "Return", VirtualKeyCode.RETURN },
            { "tab", VirtualKeyCode.TAB }, { "escape", VirtualKeyCode.ESCAPE }, { "space", VirtualKeyCode.SPACE },
            { "delete", VirtualKeyCode.DELETE }, { "left", VirtualKeyCode.LEFT }, { "right", VirtualKeyCode.RIGHT },
            { "pgup", VirtualKeyCode.PRIOR }, { "pgdn", VirtualKeyCode.NEXT }
        };
    }
}
