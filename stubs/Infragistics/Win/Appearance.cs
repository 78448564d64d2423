// Stand-in for Infragistics.Win.Appearance: a (optionally keyed) set of appearance values.
namespace Infragistics.Win
{
	public class Appearance : AppearanceBase
	{
		public Appearance()
		{
		}

		/// <summary>Keyed appearance, as the designer writes it (the int is a designer id).</summary>
		public Appearance(string key, int id)
		{
			Key = key;
		}

		public string Key { get; set; }
	}
}
