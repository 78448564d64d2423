// Stand-in for Infragistics.Win.LinkedAppearance: an appearance the designer refers to by id (the id is not resolved).
namespace Infragistics.Win
{
	public class LinkedAppearance : AppearanceBase
	{
		public LinkedAppearance(int id)
		{
		}
	}
}
