// Stand-in for the Infragistics.Win appearance enums (alignment, gradient, border and display styles).
namespace Infragistics.Win
{
	public enum HAlign { Default, Left, Center, Right }

	/// <summary>
	/// Only two members here; Infragistics VAlign also has Top and Bottom.
	/// </summary>
	public enum VAlign { Default, Middle }

	public enum GradientStyle { Default, Vertical, Horizontal, BackwardDiagonal, VerticalBump, HorizontalBump }

	public enum GradientAlignment { Default, Element }

	public enum TextTrimming { Default, EllipsisCharacter, EllipsisWord }

	public enum Alpha { Default, Transparent }

	public enum UIElementBorderStyle { Default, None, Solid, Dotted }

	public enum UIElementButtonStyle { Default, WindowsXPCommandButton }

	public enum ButtonDisplayStyle { Always, OnMouseEnter, Never }

	public enum EmbeddableElementDisplayStyle { Default, Standard }
}
