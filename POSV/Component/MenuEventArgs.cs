/*
 * Carries the details of a menu selection to event handlers, built from either a module menu or a
 * shortcut menu.
 */
using System;
using System.ComponentModel;
using POSV.Entity;

namespace POSV.Component
{
    public class MenuEventArgs: EventArgs
    {
        public readonly string KeyCode;
        public readonly object KeyData;
        public readonly string PermissionCode;
        public readonly ModuleMenu ModuleMenu;
        public readonly object Target;
        public readonly int Index;
        public readonly ShortcutMenu ShortcutMenu;

        public MenuEventArgs( string keyCode, object keyData, ModuleMenu moduleMenu )
        {
            KeyCode = keyCode;
            KeyData = keyData;
            ModuleMenu = moduleMenu;
            // A null menu gives an empty permission code rather than null, and Target, Index and
            // ShortcutMenu keep their defaults with this constructor.
            PermissionCode = moduleMenu == null ? string.Empty : moduleMenu.PermissionCode;
        }

        public MenuEventArgs( object sender, int index, string keyCode, object keyData, ShortcutMenu shortcutMenu )
        {
            KeyCode = keyCode;
            KeyData = keyData;
            Target = sender;
            Index = index;
            ShortcutMenu = shortcutMenu;
            // Also empty when no shortcut menu is given, and ModuleMenu stays null with this
            // constructor.
            PermissionCode = shortcutMenu == null ? string.Empty : shortcutMenu.PermissionCode;
        }
    }
}
