using System;

namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    /// 项目标记中认得的元素；Tag 为标签名（不分大小写）
    /// </summary>
    public enum ElementType
    {
        Other,
        [Tag("a")] Anchor,
        [Tag("b")] Bold,
        [Tag("brush")] Brush,
        [Tag("font")] Font,
        [Tag("img")] Image,
        [Tag("i")] Italic,
        [Tag("s")] Strikeout,
        [Tag("u")] Underline
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            Tag = tag;
        }

        public string Tag { get; }
    }

    /// <summary>
    /// brush 元素的 type 属性
    /// </summary>
    public enum BrushType
    {
        Default,
        LinearGradient,
        Shadow
    }

    /// <summary>
    /// Replace 写入的方式：转义文本或原样标记
    /// </summary>
    public enum WriteMethod
    {
        WriteString,
        WriteHtml
    }

    /// <summary>
    /// 编辑器里的简单样式（文本框加列表）
    /// </summary>
    public class HtmlDropDownListSimpleStyle : MyDropDownList
    {
        public HtmlDropDownListSimpleStyle()
        {
            SetDropDownStyle(System.Windows.Forms.ComboBoxStyle.Simple);
        }
    }
}
