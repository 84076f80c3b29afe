// Stands in for DevExpress.LookAndFeel and DevExpress.Skins (DevExpress is not served here): the chosen style and skin of a control; skins map to a few plain colours.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        string skinName = "DevExpress Style"; LookAndFeelStyle style = LookAndFeelStyle.Skin; Color skinMaskColor = Color.Empty;
        public event EventHandler StyleChanged;
        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel());
        void Changed() => StyleChanged?.Invoke(this, EventArgs.Empty);
        public string SkinName { get => skinName; set { skinName = value; Changed(); } }
        public LookAndFeelStyle Style { get => style; set { style = value; Changed(); } }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public Color SkinMaskColor { get => skinMaskColor; set { skinMaskColor = value; Changed(); } }
        public DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public float TouchScaleFactor { get; set; } = 1f;
        public void SetSkinStyle(string name) { skinName = name; style = LookAndFeelStyle.Skin; Changed(); }

        // The colour that marks what is on, focused or selected: the skin mask colour where one is set.
        public Color AccentColor => !skinMaskColor.IsEmpty ? skinMaskColor : UseDefaultLookAndFeel && this != Default && !Default.skinMaskColor.IsEmpty ? Default.skinMaskColor : Color.FromArgb(35, 105, 255);
    }
}

namespace DevExpress.Skins { internal static class NamespaceMarker { } }
