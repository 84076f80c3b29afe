// Stands in for DevExpress.LookAndFeel and DevExpress.Skins (DevExpress is not served here): the style and skin a control is given; the skin mask colour marks what is on or selected.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        Color skinMaskColor = Color.Empty;
        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel());
        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public Color SkinMaskColor { get => skinMaskColor; set => skinMaskColor = value; }
        public DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public float TouchScaleFactor { get; set; } = 1f;

        // The colour that marks what is on, focused or selected: the skin mask colour where one is set.
        public Color AccentColor => !skinMaskColor.IsEmpty ? skinMaskColor : UseDefaultLookAndFeel && this != Default && !Default.skinMaskColor.IsEmpty ? Default.skinMaskColor : Color.FromArgb(35, 105, 255);
    }
}

namespace DevExpress.Skins { internal static class NamespaceMarker { } }
