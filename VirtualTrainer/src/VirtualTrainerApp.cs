/*
 * Starts the application and holds its shared settings. Main reads preferences from the registry,
 * constructs the component (which loops on license validation), shows the splash screen, builds
 * the main form, asks for owner details if the Owner key is missing, and runs the message loop.
 * Static properties build registry paths under one base key and folder paths under the startup
 * directory. Preference values sit in static fields that InitRegistry fills from the registry at
 * startup.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Globalization;
using System.Security;
using System.Security.Permissions;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win.UltraWinSchedule;
using CrystalDecisions.Shared;

namespace VirtualTrainer
{
	/// <summary>
	/// Accepts a key only if the text after "LicenseKey=" holds four 8-character hexadecimal fields
	/// at offsets 11, 20, 29 and 38. The first two fields are XORed with the last two, and each
	/// result must give fixed remainders. Any substring or parse failure returns false instead of
	/// throwing.
	/// </summary>
	public class VtLicFileLicenseProvider : LicFileLicenseProvider
	{
		
		protected override bool IsKeyValid(string key, Type type)
		{
			try
			{
			
			int nIndex = key.IndexOf("LicenseKey=");
			string sCode1 = key.Substring(nIndex + 11,8);
			string sCode2 = key.Substring(nIndex + 20,8);
			string sCode3 = key.Substring(nIndex + 29,8);
			string sCode4 = key.Substring(nIndex + 38,8);
            

			NumberStyles numStyle = NumberStyles.HexNumber | NumberStyles.AllowLeadingWhite |	NumberStyles.AllowTrailingWhite;
			uint nKey01 = uint.Parse(sCode3, numStyle);
			uint nKey02 = uint.Parse(sCode4, numStyle);
			uint nCode1 = uint.Parse(sCode1, numStyle) ^ nKey01;
			uint nCode2 = uint.Parse(sCode2, numStyle) ^ nKey02;

			uint nTempCode = nCode1 % 10115;
			if (nTempCode != 1372)
				return false;

			nTempCode = nCode2 % 31117;
			if (nTempCode != 7392)
				return false;
                
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}
	}
    
	/// <summary>
	/// The attribute makes LicenseManager.Validate for this type use the provider above.
	/// </summary>
	[LicenseProvider(typeof(VtLicFileLicenseProvider))]
	public class VirtualTrainerApp : System.ComponentModel.Component
	{
		#region Registry
		/// <summary>
		/// Base path under HKEY_CURRENT_USER; every RegistryKey* property appends to it.
		/// </summary>
		static string strRegKey = "Software\\ZalneliaFencingSchool\\VirtualTraining";
		static string strRegViews = "Views";
		static string strRegLogFencing = "LogFencing";
		static string strRegLogSports = "LogSports";
		static string strRegJournal = "Journal";
		static string strRegOpponents = "Opponents";
		static string strRegCharts = "Charts";
		static string strRegTests = "Tests";
		static string strRegOwner = "Owner";
        static string strRegPreferences = "Preferences";
		#endregion Registry

		#region Database
		/// <summary>
		/// Computed once at type initialization from the startup folder.
		/// </summary>
		static string connectionDB = Application.StartupPath + "\\Data\\VirtualTrainerDB.mdb";
		static string newDB = Application.StartupPath + "\\Data\\VTEmptyDB.mdb";
		#endregion Database

		#region static properties
		// Licensing properties...................................
		private License license = null;
		public static string MessageCaption = "Virtual Trainer";

		/// <summary>
		/// Set in Main; MainForm returns null until then.
		/// </summary>
		private static VirtualTrainerApp mApplication;
        
		public static ViewStyle viewStyle = ViewStyle.Standard;
		
        /// Only access a License object during the constructor. A 
		/// LicenseException will occur if a control user is not licensed
		/// and/or a developer does not have a valid design-time license.
		///
		/// Try/Catch statements should always be wrapped around a call 
		/// to Validate() when attempting to instantiate a licensed control.
        
		#endregion
		#region Preferences
		private const string strConfirmationDeleting = "ConfirmationDeleting";
		private const string strTestName1 = "TestName1";
		private const string strTestName2 = "TestName2";
		private const string strTestName3 = "TestName3";
		private const string strTestName4 = "TestName4";
		private const string strTestName5 = "TestName5";
		#endregion

		/// <summary>
		/// Defaults that stay in effect unless InitRegistry finds a Preferences key.
		/// </summary>
		private static int	mConfirmationDeleting	= 1;
		private static string m_strTestName1 = "Test_1";
		private static string m_strTestName2 = "Test_2";
		private static string m_strTestName3 = "Test_3";
		private static string m_strTestName4 = "Test_4";
		private static string m_strTestName5 = "Test_5";



		private frmMain mMainForm;

		private System.ComponentModel.Container components = null;
	

		#region constructors
		public VirtualTrainerApp(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();

		}

		/// <summary>
		/// Repeats validation until it succeeds. On LicenseException the license dialog is shown:
		/// OK retries, and any other result ends the process with Environment.Exit(0). The break is
		/// reached only after validation returns.
		/// </summary>
		public VirtualTrainerApp()
		{
			InitializeComponent();
            
			while(true){
				try 

				{	license = LicenseManager.Validate(typeof(VirtualTrainerApp), this);
				}
				
				catch (LicenseException)

				{
					
					frmLicense lic = new frmLicense();
					if(lic.ShowDialog()==DialogResult.OK) continue;
					Environment.Exit(0);


				}
				break;
			}
		}

		#endregion

		#region destructor
		/// <summary>
		/// Also releases the license obtained in the constructor.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (license != null)
				{
					license.Dispose();
					license = null;
				}
			}
			base.Dispose( disposing );
		}
        #endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			
		}
		#endregion

        /// <summary>
        /// Wraps the public viewStyle field, so both give the same value.
        /// </summary>
        public static ViewStyle ViewStyle
        {
			set
			{
					viewStyle = value;
			}
			get
			{
				return viewStyle;
			}
        }

		// Entry Point for Application....................................
		[STAThread]
		static void Main() 
		{
    		// The splash is created first but shown only after the license check, so a license
    		// dialog does not appear over it.
    		frmSplashScreen spl = new frmSplashScreen();
			

			InitRegistry();
			mApplication = new VirtualTrainerApp();
			
			spl.Show(); spl.Update();

			mApplication.mMainForm = new frmMain();
			// Runs outside the try block, so exceptions here are not caught by the handler below.
			mApplication.mMainForm.InitializeMainForm();

			try
			{
				mApplication.mMainForm.Show();
				mApplication.mMainForm.Update();
				spl.Close(); spl.Dispose();

				// A missing Owner key opens the owner dialog modally before the message loop
				// starts.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeyOwner,false);
				if(key==null)
				{
					frmOwner fo = new frmOwner();
					fo.ShowDialog();
				}

				Application.Run(mApplication.mMainForm);
			}
			catch(Exception ex)
			{
				// Any exception from showing the form, the owner dialog or the message loop is
				// shown in full, and Main then returns.
				MessageBox.Show(ex.ToString());
			}
		}


		public static frmMain MainForm
		{
			get{
				if(mApplication == null )  return null;
				return mApplication.mMainForm;
			}
		}


		/// <summary>
		/// Starts at the executable's folder and checks its subfolders, then each parent folder's,
		/// for one named exactly "Data". Returns its full path, or "" if no folder up to the root
		/// has one.
		/// </summary>
		public static string GetDBDirectory()
		{
			DirectoryInfo p = new DirectoryInfo(Application.ExecutablePath).Parent;
			while(p!=null)
			{
				DirectoryInfo[] dirs = p.GetDirectories();
				foreach(DirectoryInfo d in dirs)
				{
					if(d.Name == "Data")
						return d.FullName;
				}
				p = p.Parent;
			}

			return "";

		}


		public static string SplashPictureString
		{
			get{return Path.Combine(Application.StartupPath, "Images", "splash.jpg");}
		}

		
		/// <summary>
		/// Jet 4.0 OLE DB string for the same file as ConnectionDB; s2 closes the quote that s1
		/// opens after Data Source.
		/// </summary>
		public static string ConnectionString
		{
			get
			{
				string s1 = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Data Source=\"";
				string s2 = Application.StartupPath + "\\Data\\VirtualTrainerDB.mdb\";";
				
				string s3 = "Jet OLEDB:Engine Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1";

				return s1+s2+s3;
			}
		}
		
		public static string ConnectionDB
		{
			get{return connectionDB;}
		}

		public static string NewDB
		{
			get{return newDB;}
		}

		public static string ReportDirectory
		{
			get { return Application.StartupPath + "\\Report\\" ;}
		}

	

		/// <summary>
		/// Joins FirstName and LastName with a space; a missing value adds nothing, so the space
		/// remains. Returns "" when the Owner key is absent.
		/// </summary>
		public static string OwnerName
		{
			get { RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeyOwner,false);
				if(key!=null)
				{
					return (string)key.GetValue("FirstName") + " " + (string)key.GetValue("LastName");
				}
				return "";
			}
		}

		/// <summary>
		/// Returns "" when the Owner key is absent, and null when the key exists without a BirthDay
		/// value.
		/// </summary>
		public static string OwnerBirthDay
		{
			get { RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeyOwner,false);
				if(key!=null)
				{
					return (string)key.GetValue("BirthDay");
				}
				return "";
			}
		}

		public static int ConfirmationDeleting
		{
			set { mConfirmationDeleting = value; }
			get { return mConfirmationDeleting; }

		}

		public static string NameOfTest1
		{
			set { m_strTestName1 = value; }
			get { return m_strTestName1; }

		}
		public static string NameOfTest2
		{
			set { m_strTestName2 = value; }
			get { return m_strTestName2; }

		}
		public static string NameOfTest3
		{
			set { m_strTestName3 = value; }
			get { return m_strTestName3; }

		}
		public static string NameOfTest4
		{
			set { m_strTestName4 = value; }
			get { return m_strTestName4; }

		}
		public static string NameOfTest5
		{
			set { m_strTestName5 = value; }
			get { return m_strTestName5; }

		}




		/// <summary>
		/// On first run it creates the base key, Views and six view subkeys, but neither
		/// Preferences nor Owner. On later runs it reads preferences only if the Preferences key
		/// exists. ConfirmationDeleting is unboxed directly, so it must be stored as a DWORD, and a
		/// missing value makes that cast throw. A missing test name becomes null.
		/// </summary>
		static void InitRegistry()
		{
			
			RegistryKey key1 = Registry.CurrentUser.OpenSubKey(strRegKey,true);
			
			if(key1 == null) {
				key1 = Registry.CurrentUser.CreateSubKey(strRegKey);
				RegistryKey key2 = key1.CreateSubKey(strRegViews);
				
				RegistryKey k1 =  key2.CreateSubKey(strRegLogFencing);
				RegistryKey k2 =  key2.CreateSubKey(strRegLogSports);
				RegistryKey k3 =  key2.CreateSubKey(strRegJournal);
				RegistryKey k4 =  key2.CreateSubKey(strRegOpponents);
				RegistryKey k5 =  key2.CreateSubKey(strRegCharts);
				RegistryKey k6 =  key2.CreateSubKey(strRegTests);
				
				k1.Close(); k2.Close(); k3.Close(); k4.Close(); k5.Close(); k6.Close();
				key2.Close(); key1.Close();
			}	
			else
			{
				// Preferences
				RegistryKey keyPreferences = Registry.CurrentUser.OpenSubKey(RegistryKeyPreferences);
				if(keyPreferences!=null)
				{
					mConfirmationDeleting = (int)keyPreferences.GetValue(strConfirmationDeleting);
					m_strTestName1 = (string)keyPreferences.GetValue(strTestName1);
					m_strTestName2 = (string)keyPreferences.GetValue(strTestName2);
					m_strTestName3 = (string)keyPreferences.GetValue(strTestName3);
					m_strTestName4 = (string)keyPreferences.GetValue(strTestName4);
					m_strTestName5 = (string)keyPreferences.GetValue(strTestName5);
					keyPreferences.Close();
				}
			}
		}

		/// <summary>
		/// Paths below the base key; the view keys sit one level deeper under Views.
		/// </summary>
		static public string RegistryKeyPreferences
		{
			get		{ return strRegKey + "\\" + strRegPreferences; }
		}
        
		static public string RegistryKeyOwner
		{
			get		{ return strRegKey + "\\" + strRegOwner; }
		}
		static public string RegistryKeyJournal
		{
			get		{ return strRegKey + "\\" + strRegViews + "\\" + strRegJournal; }
		}
		static public string RegistryKeyLogSports
		{
			get		{ return strRegKey + "\\" + strRegViews + "\\" + strRegLogSports; }
		}
		static public string RegistryKeyLogFencing
		{
			get		{ return strRegKey + "\\" + strRegViews + "\\" + strRegLogFencing; }
		}
		static public string RegistryKeyOpponents
		{
			get		{ return strRegKey + "\\" + strRegViews + "\\" + strRegOpponents; }
		}
		static public string RegistryKeyCharts
		{
			get		{ return strRegKey + "\\" + strRegViews + "\\" + strRegCharts; }
		}
		static public string RegistryKeyTests
		{
			get		{ return strRegKey + "\\" + strRegViews + "\\" + strRegTests; }
		}
		static public string RegistryKeyViews
		{
			get		{ return strRegKey + "\\" + strRegViews; }
		}
		/// <summary>
		/// Folders under the startup directory, one per view, matching the registry view keys.
		/// </summary>
		static public string FavouriteDirectoryJournal
		{
			get { return Application.StartupPath + "\\Views\\Journal"; }
		}
		static public string FavouriteDirectoryLogSports
		{
			get { return Application.StartupPath + "\\Views\\LogSports"; }
		}
		static public string FavouriteDirectoryLogFencing
		{
			get { return Application.StartupPath + "\\Views\\LogFencing"; }
		}
		static public string FavouriteDirectoryOpponents
		{
			get { return Application.StartupPath + "\\Views\\Opponents"; }
		}
		static public string FavouriteDirectoryCharts
		{
			get { return Application.StartupPath + "\\Views\\Charts"; }
		}
		static public string FavouriteDirectoryTests
		{
			get { return Application.StartupPath + "\\Views\\Tests"; }
		}
		static public string FavouriteDirectoryViews
		{
			get { return Application.StartupPath + "\\Views"; }
		}


	}
}
