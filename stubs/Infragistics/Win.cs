// Stand-in for Infragistics Infragistics.Win (commercial, not available): plain WinForms.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum GradientAlignment { Default, Element, Client, Form }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Rounded1 }

    /// <summary>Look of an element: plain values, kept but not drawn.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        /// <summary>An image or an index into an image list.</summary>
        public object Image { get; set; }
        public TextTrimming TextTrimming { get; set; }
    }
}
