// Stand-in for the Infragistics.Win appearance enums (alignment, gradient, border and display styles).
namespace Infragistics.Win
{
	public enum HAlign { Default, Left, Center, Right }

	public enum VAlign { Default, Top, Middle, Bottom }

	public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, VerticalBump, HorizontalBump }

	public enum GradientAlignment { Default, Element, Client, Form }

	public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

	public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }

	public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised }

	public enum UIElementButtonStyle { Default, Button, Flat, WindowsXPCommandButton }

	public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseHover, Never }

	public enum EmbeddableElementDisplayStyle { Default, Standard, Office2003, Office2007 }
}
