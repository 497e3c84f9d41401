/*
 * Converts System.Drawing font settings and alignments into the export library's Excel types.
 * ConvertFont copies the style flags and name from a Font, substitutes size 11 for a near-zero
 * size, marks Calibri as the theme's minor font and picks a color with a fallback. GetXlFont
 * builds a font from a text block's settings instead, and the two Convert overloads map vertical
 * and horizontal alignments.
 */
using System;
using System.Drawing;
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.Utils.Text.Internal;

namespace DevExpress.Xpf.Grid.Printing {
    class ExcelFormattingConverter {
        const string DefaultXlFontName = "Calibri";
        const float DefaultXlFontSize = 11;
        public static XlFont ConvertFont(Font font, Color foreColor, bool useFontColorAuto = true) {
            var newFont = new XlFont();
            newFont.Bold = font.Bold;
            newFont.StrikeThrough = font.Strikeout;
            newFont.Underline = font.Underline ? XlUnderlineType.Single : XlUnderlineType.None;
            newFont.Italic = font.Italic;
            newFont.FontFamily = XlFontFamily.Swiss;
            newFont.Name = GetFontName(font);
            newFont.Size = GetFontSize(font);
            // Must run after Name is set, because the scheme style is chosen from it: only an
            // exact "Calibri" gets Minor.
            GetShemeStyle(newFont);
            newFont.Color = GetFontColor(foreColor, useFontColorAuto);
            return newFont;
        }
        static void GetShemeStyle(XlFont font) {
            font.SchemeStyle = font.Name == DefaultXlFontName ? XlFontSchemeStyles.Minor : XlFontSchemeStyles.None;
        }
        static float GetFontSize(Font font) {
            // Sizes within 0.01 of zero, such as 0 or -0.005, become 11; any other value is kept,
            // negatives included.
            return (Math.Abs(font.Size) < 0.01 ? DefaultXlFontSize : font.Size);
        }
        static string GetFontName(Font font) {
            return font.Name;
        }
        static XlVerticalAlignment Convert(VertAlignment valgm) {
            switch (valgm) {
                case VertAlignment.Bottom: return XlVerticalAlignment.Bottom;
                case VertAlignment.Center: return XlVerticalAlignment.Center;
                case VertAlignment.Top: return XlVerticalAlignment.Top;
                // Values other than the three listed map to Center.
                default: return XlVerticalAlignment.Center;
            }
        }
        static XlHorizontalAlignment Convert(HorzAlignment halgm) {
            switch (halgm) {
                case HorzAlignment.Center: return XlHorizontalAlignment.Center;
                case HorzAlignment.Near: return XlHorizontalAlignment.Left;
                case HorzAlignment.Far: return XlHorizontalAlignment.Right;
                // Near maps to Left and Far to Right; any other value maps to General.
                default: return XlHorizontalAlignment.General;
            }
        }
        static XlColor GetFontColor(Color foreColor, bool useFontColorAuto) {
            // Built by implicit conversion from Color. When it equals XlColor.Empty, the result is
            // Auto by default, or the theme color Dark1 when useFontColorAuto is false.
            XlColor xlColor = foreColor;
            XlColor defaultColor = useFontColorAuto ? XlColor.Auto : XlColor.FromTheme(XlThemeColor.Dark1, 0);
            return !Equals(xlColor, XlColor.Empty) ? xlColor : defaultColor;
        }
        public static XlFont GetXlFont(StringBlock block) {
            // The name comes from block.Font, while size and color come from FontSettings. Each
            // style flag is tested bit by bit, so a Bold | Italic style sets both.
            var font = XlFont.CustomFont(block.Font.Name, block.FontSettings.Size, block.FontSettings.Color);
            font.StrikeThrough = (block.FontSettings.Style & FontStyle.Strikeout) != 0;
            font.Bold = (block.FontSettings.Style & FontStyle.Bold) != 0;
            font.Italic = (block.FontSettings.Style & FontStyle.Italic) != 0;
            font.Underline = (block.FontSettings.Style & FontStyle.Underline) != 0 ? XlUnderlineType.Single : XlUnderlineType.None;
            return font;
        }
    }
}
