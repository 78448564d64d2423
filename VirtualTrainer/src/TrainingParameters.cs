/*
 * Keeps a fixed table of 31 training parameters, each with a display name, a data column name in
 * source and a one-letter kind in types, plus a color for each parameter that is stored under the
 * current user's registry. The constructor fills in the names, and then Load reads the colors back
 * or falls back to defaults and saves them. Only after that does CreateImageList draw one swatch
 * per row, because the swatches read the loaded colors. UpdateColors redraws edited swatches,
 * saves and raises ColorsChanged. SetComboItems, GetParList and SetViewFilter turn chosen
 * parameter indices into combo items and chart columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

using Infragistics.UltraChart.Resources.Appearance;

namespace VirtualTrainer
{
	public class TrainingParameters
	{
		/// <summary>
		/// Registry path under HKEY_CURRENT_USER, set by Load; the color values live in its Colors
		/// subkey.
		/// </summary>
		private string m_strRegKey;

		/// <summary>
		/// Size of source and types; the constructor fills only indices 0 to 30, so index 31 keeps
		/// null and '\0'.
		/// </summary>
		private const int ParamNumber=32;
		/// <summary>
		/// Data column name for each parameter index, in step with the rows of tblColors.
		/// </summary>
		private string[] source;
		/// <summary>
		/// One of 'T', 'N' or 'P' per parameter index; GetParList folds these into bit flags.
		/// </summary>
		public char[] types;

		// DataTable, with colors info
		private DataTable tblColors;

		// List with colors icons
		private System.Windows.Forms.ImageList imageListColors;

		// ColorsChanged event
		public event EventHandler ColorsChanged;

		/// <summary>
		/// Draws one 18x14 swatch per row, filled with the row's color and given a black border.
		/// The image index equals the row index, and SetComboItems relies on that. GetColor is used
		/// here, so this must run after the colors are loaded.
		/// </summary>
		private void CreateImageList()
		{
			imageListColors = new ImageList();
			imageListColors.ColorDepth = ColorDepth.Depth32Bit;
			imageListColors.ImageSize = new Size(18,14);
			imageListColors.TransparentColor = Color.Transparent;

			Bitmap i;
			Graphics g;

			for(int n = 0; n <= 30; n++)
			{
				i = new Bitmap(imageListColors.ImageSize.Width,
					imageListColors.ImageSize.Height);

				g = Graphics.FromImage(i);

				g.FillRectangle(new SolidBrush(GetColor(n)),
					0,0,i.Width,i.Height);

				// Width-1 and Height-1 keep the border inside the bitmap, since DrawRectangle also
				// paints the right and bottom edge.
				g.DrawRectangle(new Pen(Color.Black),
					0,0,i.Width-1,i.Height-1);

				imageListColors.Images.Add(i);
			}
		}
		
		
		/// <summary>
		/// Call after editing the Color column of ColorTable. Only rows whose RowState is Modified
		/// get a new swatch at the same index. This must happen before Save, because Save's
		/// AcceptChanges turns every row back to Unchanged. The event is raised whatever Save
		/// returns.
		/// </summary>
		public void UpdateColors()
		{
			DataRow dr;
			Bitmap i;
			Graphics g;

			for(int n=0; n <= 30; n++)
			{
				dr = tblColors.Rows[n];

				if(dr.RowState==DataRowState.Modified)
				{
					
					i = new Bitmap(imageListColors.ImageSize.Width,
						imageListColors.ImageSize.Height);

					g = Graphics.FromImage(i);

					g.FillRectangle(new SolidBrush(GetColor(n)),
						0,0,i.Width,i.Height);

					g.DrawRectangle(new Pen(Color.Black),
						0,0,i.Width-1,i.Height-1);

					imageListColors.Images[n] = i;
					
				}
			}
			Save();

			if(ColorsChanged!=null)
			 ColorsChanged(this, new EventArgs());
		}
		
		/// <summary>
		/// Adds a "None" item with value 0, then one item per parameter with value index+1 and the
		/// matching swatch image. GetParList undoes that offset with x-1.
		/// </summary>
		public void SetComboItems(UltraComboEditor ce)
		{

			ce.ImageList = this.imageListColors;

			ValueListItem vi = new ValueListItem();
			vi.DataValue = 0; vi.DisplayText = "None";
			ce.Items.Add(vi);

			for(int n = 0; n <= 30; n++)
			{
				vi = new ValueListItem();
				vi.DataValue = n+1; vi.DisplayText = GetName(n);

				Infragistics.Win.Appearance a = new Infragistics.Win.Appearance();
				a.Image = n;
				vi.Appearance = a;
				
				ce.Items.Add(vi);
			}
			
		}
		

		/// <summary>
		/// l holds combo values (0 means none, otherwise index+1). Each positive entry ORs a flag
		/// (P=1, T=2, N=4), and the result is returned. If table has the column source[x-1], the
		/// column position goes into ind and the parameter index into c. ind holds four slots, so
		/// at most four entries may match. Example: l={10,1,0,0} with LevelOfTiredness at column 5
		/// and GeneralExercises at column 2 gives flags 3, c={9,0,-1,-1} before the sort and
		/// {0,9,-1,-1} after it.
		/// </summary>
		public int GetParList(DataTable table, int[] l, int[] c)
		{
			int j, i, n, temp;

			int types_found = 0;

			int parNumber = 0;

			int[] ind = new int[4];

			foreach(int x in l)
				if(x>0)
				{
					if(types[x-1] == 'P') 
						types_found |= 0x01;
					else
						if(types[x-1] == 'T') 
							types_found |= 0x02;
						else
							if(types[x-1] == 'N') 
								types_found |= 0x04;

					// The type flag was already set above, so a parameter still counts toward the
					// flags even when its column is absent.
					j = table.Columns.IndexOf(source[x-1]);

					if(j>=0)
					{
						ind[parNumber] = j;
						c[parNumber]=x-1;
						parNumber++;
					}
				}
			
			// j keeps the number of matched entries before the padding loop advances parNumber.
			j = parNumber;

			// Unused slots of c become -1, which SetViewFilter skips.
			while(parNumber<4)
			{
				c[parNumber]=-1;
				parNumber++;
			}

			n=0;

			// Swap sort on the j matched entries by column position, moving c in step so it
			// follows the table's column order.
			while(n<j)
			{
				for(i = n+1; i<j; i++)
				{
					if(ind[n]>ind[i])
					{
						temp = ind[n];
						ind[n] = ind[i];
						ind[i] = temp;

						temp = c[n];
						c[n] = c[i];
						c[i] = temp;
					}
				}
				n++;
			}
			
			return types_found;
		}

		/// <summary>
		/// Does nothing unless the chart data comes from a DataView. It first hides every column
		/// except "Date", then shows the column for each non-negative parameter index in p. If
		/// there is no Date column, IndexOf returns -1 and every column starts hidden.
		/// </summary>
		public void SetViewFilter(DataAppearance da, int[] p)
		{
			if(!(da.DataSource is DataView))
				return;


			DataView dv = (DataView)da.DataSource;
			
			da.ResetDataFilter();

			int i;

			int dateOrder = dv.Table.Columns.IndexOf("Date");
			int Nbr = dv.Table.Columns.Count;

			for(int n = 0; n < Nbr; n++)
				if(n == dateOrder) da.IncludeColumn(n,true);
				else da.IncludeColumn(n,false);
		
			foreach(int c in p)
				if(c >=0)
				{
					i = dv.Table.Columns.IndexOf(source[c]);

					if(i>=0) da.IncludeColumn(i,true);
				}
		}

		/// <summary>
		/// Linear lookup of a column name in source; returns '\0' when no name matches.
		/// </summary>
		public char GetTypes(string s)
		{
			for(int i = 0; i<ParamNumber; i++)
				if(s==source[i]) return types[i];

			return '\0';
		}

		/// <summary>
		/// Reads the Color.ToString() text written by Save, using the part between the brackets.
		/// Without "A=" the part is a color name, so "Color [Red]" gives FromName("Red"). Otherwise
		/// "Color [A=255, R=10, G=20, B=30]" yields each number from after its "X=" up to the next
		/// comma, and int.Parse accepts the leading space. Text without brackets or missing a field
		/// makes Substring or int.Parse throw.
		/// </summary>
		private Color ParseColor(string s)
		{
			int st = s.IndexOf('[')+1;
			int end = s.IndexOf(']');
			string t = s.Substring(st,end-st);

			st = t.IndexOf("A=");
			if(st<0)
				return Color.FromName(t);

			st+=2;
			end = t.IndexOf(',',st);

			int A = int.Parse(t.Substring(st,end-st));


			st = t.IndexOf("R=") + 2;
			end = t.IndexOf(',',st);
			
			int R = int.Parse(t.Substring(st,end-st));


			st = t.IndexOf("G=") + 2;
			end = t.IndexOf(',',st);
			
			int G = int.Parse(t.Substring(st,end-st));


			st = t.IndexOf("B=") + 2;
			int B = int.Parse(t.Substring(st));

			return Color.FromArgb(A,R,G,B);
		}

		/// <summary>
		/// Default colors by row index, used by Load when the registry has no complete set. Several
		/// rows share LawnGreen.
		/// </summary>
		private void StandartFill()
		{
			DataRow dr;
			
			dr = tblColors.Rows[0];
			dr[1] = Color.Red;
			
			dr = tblColors.Rows[1];
			dr[1] = Color.Orange;

			dr = tblColors.Rows[2];
			dr[1] = Color.Gold;

			dr = tblColors.Rows[3];
			dr[1] = Color.DarkKhaki;

			dr = tblColors.Rows[4];
			dr[1] = Color.DeepSkyBlue;
			
			dr = tblColors.Rows[5];
			dr[1] = Color.Aqua;

			dr = tblColors.Rows[6];
			dr[1] = Color.PeachPuff;

			dr = tblColors.Rows[7];
			dr[1] = Color.DarkBlue;

			dr = tblColors.Rows[8];
			dr[1] = Color.Olive;

			dr = tblColors.Rows[9];
			dr[1] = Color.HotPink;
			
			dr = tblColors.Rows[10];
			dr[1] = Color.LightGreen;

			dr = tblColors.Rows[11];
			dr[1] = Color.Magenta;
			
			dr = tblColors.Rows[12];
			dr[1] = Color.IndianRed;

			dr = tblColors.Rows[13];
			dr[1] = Color.LightPink;

			dr = tblColors.Rows[14];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[15];
			dr[1] = Color.Thistle;

			
			dr = tblColors.Rows[16];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[17];
			dr[1] = Color.Plum;

			
			dr = tblColors.Rows[18];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[19];
			dr[1] = Color.DeepPink;

			
			dr = tblColors.Rows[20];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[21];
			dr[1] = Color.LightSkyBlue;

			dr = tblColors.Rows[22];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[23];
			dr[1] = Color.RoyalBlue;

			dr = tblColors.Rows[24];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[25];
			dr[1] = Color.LightSteelBlue;

			dr = tblColors.Rows[26];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[27];
			dr[1] = Color.MediumSlateBlue;

			dr = tblColors.Rows[28];
			dr[1] = Color.LawnGreen;

			dr = tblColors.Rows[29];
			dr[1] = Color.DarkOrchid;

			dr = tblColors.Rows[30];
			dr[1] = Color.Indigo;
		}

		/// <summary>
		/// Opens the key read-only and needs every value Par0 to Par30. The first missing value
		/// returns false, leaving the rows read so far already changed. On success AcceptChanges
		/// marks all rows Unchanged, so the next Save does not rewrite them.
		/// </summary>
		private bool LoadFromRegistry()
		{
			RegistryKey key1 = Registry.CurrentUser.OpenSubKey(m_strRegKey);
			if(key1==null) return false;

			RegistryKey key2 = key1.OpenSubKey("Colors");
			if(key2==null)
			{
				key1.Close();
				return false;
			}


			string s;
			DataRow dr;

			for(int n = 0; n <= 30; n++)
			{
				dr = tblColors.Rows[n];
				s = (string)key2.GetValue("Par"+n.ToString());
				
				if(s==null)
				{
					key2.Close();
					key1.Close();
					return false;
				}

				// A value in an unexpected format throws from ParseColor, and nothing here catches
				// it.
				dr[1] = ParseColor(s);
			}
			
			tblColors.AcceptChanges();
			
			key2.Close();
			key1.Close();

			return true;
		}

		/// <summary>
		/// Opens the parent key writable, and CreateSubKey opens or creates Colors. Only rows in
		/// state Modified are written, as Color.ToString() text that ParseColor reads back. It
		/// returns false without touching the row states when the parent key does not exist.
		/// </summary>
		public bool Save()
		{
			RegistryKey key1 = Registry.CurrentUser.OpenSubKey(m_strRegKey, true);
			if(key1==null) return false;

			RegistryKey key2 = key1.CreateSubKey("Colors");
			if(key2==null)
			{
				key1.Close();
				return false;
			}
			
			DataRow dr;
			Color c;

			for(int n = 0; n <= 30; n++)
			{
				dr = tblColors.Rows[n];

				if(dr.RowState==DataRowState.Modified)
				{
					c = (Color)dr[1];
					key2.SetValue("Par"+n.ToString(), c.ToString());
				}
			}

			key2.Close();
			key1.Close();

			// Resets the row states so later calls write only new edits.
			tblColors.AcceptChanges();

			return true;
		}
		

		/// <summary>
		/// Sets the registry path, then loads the colors. If loading fails, the defaults are
		/// applied and saved; if that save fails too, the defaults stay only in memory.
		/// </summary>
		public void Load(string rk)
		{
			m_strRegKey = rk;
			if(!LoadFromRegistry())
			{
				StandartFill();
				Save();
			}
		}
		
		/// <summary>
		/// n is a row index from 0 to 30, which is the combo value minus one.
		/// </summary>
		public Color GetColor(int n)
		{
			DataRow dr = tblColors.Rows[n];
			return (Color)dr[1];
		}

		public string GetName(int n)
		{
			DataRow dr = tblColors.Rows[n];
			return (string)dr[0];
		}

		/// <summary>
		/// Returns the live table; edits to it are kept only after UpdateColors or Save.
		/// </summary>
		public DataTable ColorTable
		{
			get
			{
				return this.tblColors;
			}
		}
		
		/// <summary>
		/// The order of steps matters: names first, then AcceptChanges, then Load, then
		/// CreateImageList, which reads the loaded colors.
		/// </summary>
		public TrainingParameters()
		{ 
			source = new string[ParamNumber];
			types = new char[ParamNumber];

			tblColors = new DataTable("tblColors");
			tblColors.Columns.Add("Parameter", typeof(string));
			tblColors.Columns.Add("Color", typeof(Color));

			int i;

			// One row per parameter, indices 0 to 30.
			for(i=0; i<= 30; i++)
				tblColors.Rows.Add(tblColors.NewRow());

			DataRow dr;

			dr = tblColors.Rows[0];
			dr[0] = "General Fitness Exercises";
			source[0] = "GeneralExercises";
			types[0] = 'T';

			dr = tblColors.Rows[1];
			dr[0] = "Special Fitness Exercises";
			source[1] = "SpecialExercises";
			types[1] = 'T';

			dr = tblColors.Rows[2];
			dr[0] = "Footwork Training";
			source[2] = "FootworkTraining";
			types[2] = 'T';

			dr = tblColors.Rows[3];
			dr[0] = "Exercises with Dummy";
			source[3] = "ExercisesWithDummy";
			types[3] = 'T';

			dr = tblColors.Rows[4];
			dr[0] = "Exercises in Pairs";
			source[4] = "ExercisesInPairs";
			types[4] = 'T';

			dr = tblColors.Rows[5];
			dr[0] = "Individual Lessons";
			source[5] = "IndividualLessons";
			types[5] = 'N';

			dr = tblColors.Rows[6];
			dr[0] = "Free Play";
			source[6] = "FreePlay";
			types[6] = 'T';

			dr = tblColors.Rows[7];
			dr[0] = "Bouts with Score";
			source[7] = "BoutsWithScore";
			types[7] = 'N';


			dr = tblColors.Rows[8];
			dr[0] = "Total Training Time";
			source[8] = "TotalTrainingTime";
			types[8] = 'T';

			dr = tblColors.Rows[9];
			dr[0] = "Level of Tiredness";
			source[9] = "LevelOfTiredness";
			types[9] = 'P';

			dr = tblColors.Rows[10];
			dr[0] = "Training Success";
			source[10] = "TrainingSuccess";
			types[10] = 'P';

			dr = tblColors.Rows[11];
			dr[0] = "Offensive Actions";
			source[11] = "tcOffensive";
			types[11] = 'P';

			dr = tblColors.Rows[12];
			dr[0] = "Defensive Actions";
			source[12] = "tcDefensive";
			types[12] = 'P';

			dr = tblColors.Rows[13];
			dr[0] = "Direct Attacks";
			source[13] = "tcAttackDirect";
			types[13] = 'P';

			dr = tblColors.Rows[14];
			dr[0] = "Direct Attacks Success";
			source[14] = "tcAttackDirect_S";
			types[14] = 'P';

			dr = tblColors.Rows[15];
			dr[0] = "Attacks with Feints";
			source[15] = "tcAttackWithFeints";
			types[15] = 'P';

			dr = tblColors.Rows[16];
			dr[0] = "Attacks with Feints Success";
			source[16] = "tcAttackWithFeints_S";
			types[16] = 'P';

			dr = tblColors.Rows[17];
			dr[0] = "Attacks on Blade";
			source[17] = "tcAttackOnTheBlade";
			types[17] = 'P';

			dr = tblColors.Rows[18];
			dr[0] = "Attacks on Blade Success";
			source[18] = "tcAttackOnTheBlade_S";
			types[18] = 'P';

			dr = tblColors.Rows[19];
			dr[0] = "Combined Attacks";
			source[19] = "tcAttackCombined";
			types[19] = 'P';

			dr = tblColors.Rows[20];
			dr[0] = "Combined Attacks Success";
			source[20] = "tcAttackCombined_S";
			types[20] = 'P';


			dr = tblColors.Rows[21];
			dr[0] = "Parry-Ripostes";
			source[21] = "tcParryRiposte";
			types[21] = 'P';

			dr = tblColors.Rows[22];
			dr[0] = "Parry-Ripostes Success";
			source[22] = "tcParryRiposte_S";
			types[22] = 'P';

			dr = tblColors.Rows[23];
			dr[0] = "Counter Attacks";
			source[23] = "tcCounterAttack";
			types[23] = 'P';

			dr = tblColors.Rows[24];
			dr[0] = "Counter Attacks Success";
			source[24] = "tcCounterAttack_S";
			types[24] = 'P';

			dr = tblColors.Rows[25];
			dr[0] = "Total Parries";
			source[25] = "tcTotalParry";
			types[25] = 'P';

			dr = tblColors.Rows[26];
			dr[0] = "Total Parries Success";
			source[26] = "tcTotalParry_S";
			types[26] = 'P';

			dr = tblColors.Rows[27];
			dr[0] = "Attacks on the Preparation";
			source[27] = "tcAttackOnThePreparation";
			types[27] = 'P';

			dr = tblColors.Rows[28];
			dr[0] = "Attacks on the Preparation Success";
			source[28] = "tcAttackOnThePreparation_S";
			types[28] = 'P';

			dr = tblColors.Rows[29];
			dr[0] = "Premeditative Actions";
			source[29] = "tcPremeditative";
			types[29] = 'P';

			dr = tblColors.Rows[30];
			dr[0] = "Spontaneous Actions";
			source[30] = "tcSpontaneous";
			types[30] = 'P';

			// Makes the name assignments count as the original values, so Save writes only color
			// changes.
			tblColors.AcceptChanges();

			// Uses the Preferences key. Save only opens that key and never creates it, so nothing
			// is stored until the key exists.
			Load(VirtualTrainerApp.RegistryKeyPreferences);

			CreateImageList();
		}
						
	}
}
