/*
 * Keeps an in-memory copy of the tblGeneral table, read through the connection string in
 * VirtualTrainerApp.ConnectionString, and writes edits made to that copy back to the database.
 * Construction builds one OleDbDataAdapter whose select, insert, update and delete commands share
 * a single connection, then fills the table at once and records in m_dbExists whether that first
 * load worked. Callers take the live DataTable or a filtered DataView over it, change rows, then
 * call Update(), which sends each added, modified or deleted row through the matching command.
 * During inserts the RowUpdated handler reads back the new autonumber key so later updates and
 * deletes can find the record. IsUpdate stays true after any save that wrote at least one row,
 * until a caller clears it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VirtualTrainer
{
	/// <summary>
	/// Represents the tblGeneral table in the database.
	/// </summary>
	public class clsFencing
	{
		OleDbConnection m_dc;
		/// <summary>
		/// The one in-memory table shared by the adapter, Get_tblGeneral, GetFencingView and Count;
		/// the pending changes in its rows are exactly what Update() sends to the database.
		/// </summary>
		DataTable		tblGeneral;
		/// <summary>
		/// A single adapter holding all four commands, built once in CreateDataAdapter and reused
		/// by every Update() call.
		/// </summary>
		OleDbDataAdapter da;
		/// <summary>
		/// Set only around the Fill in CreateDataAdapter, so it tells whether the first load
		/// succeeded, not whether the database can still be reached later.
		/// </summary>
		bool			m_dbExists    = false;
		/// <summary>
		/// Set to true by Update() when at least one row was written; the class itself never sets
		/// it back to false, only the IsUpdate setter can.
		/// </summary>
		bool			m_isUpdate    = false;
		
		/// <summary>
		/// CTOR
		/// </summary>
		public clsFencing()
		{
			// Fill creates this table's columns from the SELECT * result, so their names must
			// match the SourceColumn names given to every command parameter in CreateDataAdapter.
			tblGeneral	= new DataTable( "tblGeneral" );
			
			// Building the adapter also runs the first Fill, so creating an instance reads the
			// whole table from the database and may show a message box if that read fails.
			CreateDataAdapter();
		}

		/// <summary>
		///  external users will use this method to check
		///  if the database exists or not
		/// </summary>
		internal bool DBExists 
		{
			// Reflects only the load done during construction; nothing sets m_dbExists again
			// afterwards.
			get { return m_dbExists; }
		}

		/// <summary>
		/// external users will use this method to get 
		/// the tblGeneral table
		/// </summary>
		/// <returns></returns>
		public DataTable Get_tblGeneral()
		{
			// Returns the field itself, not a copy, so any row a caller adds, edits or deletes in
			// it becomes a pending change for the next Update().
			return tblGeneral;
		}
		/// <summary>
		/// This method is used to create the connection string
		/// </summary>
		public void CreateConnection()
		{
			// Each call creates a new connection object and replaces the one held in m_dc; it is
			// not opened here.
			m_dc = new OleDbConnection();
			// Uses the same app-wide connection string that CreateDataAdapter passes to the
			// adapter.
			m_dc.ConnectionString = VirtualTrainerApp.ConnectionString;
		}

		/// <summary>
		/// Create the data adapter with its parametrs and also 
		/// put the query to the database.
		/// </summary>
		void CreateDataAdapter()
		{
			
			/// first create the select command
			string SqlSelect = "SELECT * FROM tblGeneral Order By [Date]";
			// Given a connection string, the adapter creates its own connection for the select
			// command; the insert, update and delete commands below are attached to that same
			// connection object, which the SELECT @@IDENTITY query in OnRowUpdate depends on.
			da = new OleDbDataAdapter(SqlSelect, VirtualTrainerApp.ConnectionString );
			/// create the insert command and its parameters
			string SqlInsert = "INSERT INTO tblGeneral(BoutsWithScore, [Date], ExercisesInPairs, ExercisesWithDummy, FootworkTraining, FreePlay, GeneralExercises, IndividualLessons, LevelOfTiredness,  SpecialExercises, tcAttackCombined, tcAttackCombined_S, tcAttackDirect, tcAttackDirect_S, tcAttackOnTheBlade, tcAttackOnTheBlade_S, tcAttackOnThePreparation, tcAttackOnThePreparation_S, tcAttackWithFeints, tcAttackWithFeints_S, tcCounterAttack, tcCounterAttack_S, tcDefensive, tcDefensiveInPercents, tcManeuverable, tcOffensive, tcOffensiveInPercents, tcParryRiposte, tcParryRiposte_S, tcPremeditative, tcSpontaneous, tcTotalParry, tcTotalParry_S, tcWaiting, TotalTrainingTime, TrainingNumber, TrainingSuccess) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?,  ?, ?)";
			// The OLE DB provider binds ? placeholders by position, not by name, so the parameters
			// below must be added in exactly the column order of the INSERT list: 37 columns, 37
			// placeholders, 37 parameters. Each reads the Current value of the DataRow column
			// named in its last argument.
			da.InsertCommand = new OleDbCommand(SqlInsert, da.SelectCommand.Connection );
			
			
			
			// Size 0 is fine here because SmallInt and Date are fixed-length types, so the size
			// argument is not needed to send the value.
			da.InsertCommand.Parameters.Add(new OleDbParameter("BoutsWithScore", OleDbType.SmallInt, 0, "BoutsWithScore"));
			// "Date" is only the source column name here; in the SQL text the column is written as
			// [Date] so the provider does not read it as a reserved word.
			da.InsertCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.Date, 0, "Date"));
			// ExercisesInPairs, ExercisesWithDummy, FootworkTraining, FreePlay, GeneralExercises,
			// SpecialExercises and TotalTrainingTime are all bound as OleDbType.Date, both here
			// and in the UPDATE, so the values in those DataTable columns are sent as date/time
			// values.
			da.InsertCommand.Parameters.Add(new OleDbParameter("ExercisesInPairs", OleDbType.Date, 0, "ExercisesInPairs"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("ExercisesWithDummy", OleDbType.Date, 0, "ExercisesWithDummy"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("FootworkTraining", OleDbType.Date, 0, "FootworkTraining"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("FreePlay", OleDbType.Date, 0, "FreePlay"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("GeneralExercises", OleDbType.Date, 0, "GeneralExercises"));
			// SmallInt is a 16-bit signed type, so values in the SmallInt columns must fit in
			// -32768 to 32767 to be sent.
			da.InsertCommand.Parameters.Add(new OleDbParameter("IndividualLessons", OleDbType.SmallInt, 0, "IndividualLessons"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("LevelOfTiredness", OleDbType.SmallInt, 0, "LevelOfTiredness"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("SpecialExercises", OleDbType.Date, 0, "SpecialExercises"));
			// From here the tc columns follow the INSERT list order; inserting or moving a line
			// shifts every later value onto the wrong placeholder.
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackCombined", OleDbType.SmallInt, 0, "tcAttackCombined"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackCombined_S", OleDbType.SmallInt, 0, "tcAttackCombined_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackDirect", OleDbType.SmallInt, 0, "tcAttackDirect"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackDirect_S", OleDbType.SmallInt, 0, "tcAttackDirect_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackOnTheBlade", OleDbType.SmallInt, 0, "tcAttackOnTheBlade"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackOnTheBlade_S", OleDbType.SmallInt, 0, "tcAttackOnTheBlade_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackOnThePreparation", OleDbType.SmallInt, 0, "tcAttackOnThePreparation"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackOnThePreparation_S", OleDbType.SmallInt, 0, "tcAttackOnThePreparation_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackWithFeints", OleDbType.SmallInt, 0, "tcAttackWithFeints"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcAttackWithFeints_S", OleDbType.SmallInt, 0, "tcAttackWithFeints_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcCounterAttack", OleDbType.SmallInt, 0, "tcCounterAttack"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcCounterAttack_S", OleDbType.SmallInt, 0, "tcCounterAttack_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcDefensive", OleDbType.SmallInt, 0, "tcDefensive"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcDefensiveInPercents", OleDbType.SmallInt, 0, "tcDefensiveInPercents"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcManeuverable", OleDbType.SmallInt, 0, "tcManeuverable"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcOffensive", OleDbType.SmallInt, 0, "tcOffensive"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcOffensiveInPercents", OleDbType.SmallInt, 0, "tcOffensiveInPercents"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcParryRiposte", OleDbType.SmallInt, 0, "tcParryRiposte"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcParryRiposte_S", OleDbType.SmallInt, 0, "tcParryRiposte_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcPremeditative", OleDbType.SmallInt, 0, "tcPremeditative"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcSpontaneous", OleDbType.SmallInt, 0, "tcSpontaneous"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcTotalParry", OleDbType.SmallInt, 0, "tcTotalParry"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcTotalParry_S", OleDbType.SmallInt, 0, "tcTotalParry_S"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("tcWaiting", OleDbType.SmallInt, 0, "tcWaiting"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("TotalTrainingTime", OleDbType.Date, 0, "TotalTrainingTime"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("TrainingNumber", OleDbType.SmallInt, 0, "TrainingNumber"));
			da.InsertCommand.Parameters.Add(new OleDbParameter("TrainingSuccess", OleDbType.SmallInt, 0, "TrainingSuccess"));
			
			/// now create the update command with its parameters
			string SqlUpdate = "UPDATE tblGeneral SET BoutsWithScore = ?, [Date] = ?, ExercisesInPairs = ?, ExercisesWithDummy = ?, FootworkTraining = ?, FreePlay = ?, GeneralExercises = ?, IndividualLessons = ?, LevelOfTiredness = ?, SpecialExercises = ?, tcAttackCombined = ?, tcAttackCombined_S = ?, tcAttackDirect = ?, tcAttackDirect_S = ?, tcAttackOnTheBlade = ?, tcAttackOnTheBlade_S = ?, tcAttackOnThePreparation = ?, tcAttackOnThePreparation_S = ?, tcAttackWithFeints = ?, tcAttackWithFeints_S = ?, tcCounterAttack = ?, tcCounterAttack_S = ?, tcDefensive = ?, tcDefensiveInPercents = ?, tcManeuverable = ?, tcOffensive = ?, tcOffensiveInPercents = ?, tcParryRiposte = ?, tcParryRiposte_S = ?, tcPremeditative = ?, tcSpontaneous = ?, tcTotalParry = ?, tcTotalParry_S = ?, tcWaiting = ?, TotalTrainingTime = ?, TrainingNumber = ?, TrainingSuccess = ? WHERE (GeneralId = ?) AND (BoutsWithScore = ? OR ? IS NULL AND BoutsWithScore IS NULL) AND ([Date] = ? OR ? IS NULL AND [Date] IS NULL) AND (ExercisesInPairs = ? OR ? IS NULL AND ExercisesInPairs IS NULL) AND (ExercisesWithDummy = ? OR ? IS NULL AND ExercisesWithDummy IS NULL) AND (FootworkTraining = ? OR ? IS NULL AND FootworkTraining IS NULL) AND (FreePlay = ? OR ? IS NULL AND FreePlay IS NULL) AND (GeneralExercises = ? OR ? IS NULL AND GeneralExercises IS NULL) AND (IndividualLessons = ? OR ? IS NULL AND IndividualLessons IS NULL) AND (LevelOfTiredness = ? OR ? IS NULL AND LevelOfTiredness IS NULL) AND  (SpecialExercises = ? OR ? IS NULL AND SpecialExercises IS NULL) AND (TotalTrainingTime = ? OR ? IS NULL AND TotalTrainingTime IS NULL) AND (TrainingNumber = ? OR ? IS NULL AND TrainingNumber IS NULL) AND (TrainingSuccess = ? OR ? IS NULL AND TrainingSuccess IS NULL) AND (tcAttackCombined = ? OR ? IS NULL AND tcAttackCombined IS NULL) AND (tcAttackCombined_S = ? OR ? IS NULL AND tcAttackCombined_S IS NULL) AND (tcAttackDirect = ? OR ? IS NULL AND tcAttackDirect IS NULL) AND (tcAttackDirect_S = ? OR ? IS NULL AND tcAttackDirect_S IS NULL) AND (tcAttackOnTheBlade = ? OR ? IS NULL AND tcAttackOnTheBlade IS NULL) AND (tcAttackOnTheBlade_S = ? OR ? IS NULL AND tcAttackOnTheBlade_S IS NULL) AND (tcAttackOnThePreparation = ? OR ? IS NULL AND tcAttackOnThePreparation IS NULL) AND (tcAttackOnThePreparation_S = ? OR ? IS NULL AND tcAttackOnThePreparation_S IS NULL) AND (tcAttackWithFeints = ? OR ? IS NULL AND tcAttackWithFeints IS NULL) AND (tcAttackWithFeints_S = ? OR ? IS NULL AND tcAttackWithFeints_S IS NULL) AND (tcCounterAttack = ? OR ? IS NULL AND tcCounterAttack IS NULL) AND (tcCounterAttack_S = ? OR ? IS NULL AND tcCounterAttack_S IS NULL) AND (tcDefensive = ? OR ? IS NULL AND tcDefensive IS NULL) AND (tcDefensiveInPercents = ? OR ? IS NULL AND tcDefensiveInPercents IS NULL) AND (tcManeuverable = ? OR ? IS NULL AND tcManeuverable IS NULL) AND (tcOffensive = ? OR ? IS NULL AND tcOffensive IS NULL) AND (tcOffensiveInPercents = ? OR ? IS NULL AND tcOffensiveInPercents IS NULL) AND (tcParryRiposte = ? OR ? IS NULL AND tcParryRiposte IS NULL) AND (tcParryRiposte_S = ? OR ? IS NULL AND tcParryRiposte_S IS NULL) AND (tcPremeditative = ? OR ? IS NULL AND tcPremeditative IS NULL) AND (tcSpontaneous = ? OR ? IS NULL AND tcSpontaneous IS NULL) AND (tcTotalParry = ? OR ? IS NULL AND tcTotalParry IS NULL) AND (tcTotalParry_S = ? OR ? IS NULL AND tcTotalParry_S IS NULL) AND (tcWaiting = ? OR ? IS NULL AND tcWaiting IS NULL)";
			// This is an optimistic update. It touches a row only if every stored column still
			// equals the value that was loaded. If another writer changed the row, zero rows
			// match, and the adapter raises DBConcurrencyException, which Update() shows like a
			// database error.
			da.UpdateCommand  = new OleDbCommand(SqlUpdate, da.SelectCommand.Connection);
			
			// SET part of the UPDATE: 37 parameters in the SET list's column order, each reading
			// the row's Current (edited) value because no DataRowVersion is given.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("BoutsWithScore", OleDbType.SmallInt, 0, "BoutsWithScore"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Date", OleDbType.Date, 0, "Date"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("ExercisesInPairs", OleDbType.Date, 0, "ExercisesInPairs"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("ExercisesWithDummy", OleDbType.Date, 0, "ExercisesWithDummy"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("FootworkTraining", OleDbType.Date, 0, "FootworkTraining"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("FreePlay", OleDbType.Date, 0, "FreePlay"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("GeneralExercises", OleDbType.Date, 0, "GeneralExercises"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("IndividualLessons", OleDbType.SmallInt, 0, "IndividualLessons"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("LevelOfTiredness", OleDbType.SmallInt, 0, "LevelOfTiredness"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("SpecialExercises", OleDbType.Date, 0, "SpecialExercises"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackCombined", OleDbType.SmallInt, 0, "tcAttackCombined"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackCombined_S", OleDbType.SmallInt, 0, "tcAttackCombined_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackDirect", OleDbType.SmallInt, 0, "tcAttackDirect"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackDirect_S", OleDbType.SmallInt, 0, "tcAttackDirect_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackOnTheBlade", OleDbType.SmallInt, 0, "tcAttackOnTheBlade"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackOnTheBlade_S", OleDbType.SmallInt, 0, "tcAttackOnTheBlade_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackOnThePreparation", OleDbType.SmallInt, 0, "tcAttackOnThePreparation"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackOnThePreparation_S", OleDbType.SmallInt, 0, "tcAttackOnThePreparation_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackWithFeints", OleDbType.SmallInt, 0, "tcAttackWithFeints"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcAttackWithFeints_S", OleDbType.SmallInt, 0, "tcAttackWithFeints_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcCounterAttack", OleDbType.SmallInt, 0, "tcCounterAttack"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcCounterAttack_S", OleDbType.SmallInt, 0, "tcCounterAttack_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcDefensive", OleDbType.SmallInt, 0, "tcDefensive"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcDefensiveInPercents", OleDbType.SmallInt, 0, "tcDefensiveInPercents"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcManeuverable", OleDbType.SmallInt, 0, "tcManeuverable"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcOffensive", OleDbType.SmallInt, 0, "tcOffensive"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcOffensiveInPercents", OleDbType.SmallInt, 0, "tcOffensiveInPercents"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcParryRiposte", OleDbType.SmallInt, 0, "tcParryRiposte"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcParryRiposte_S", OleDbType.SmallInt, 0, "tcParryRiposte_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcPremeditative", OleDbType.SmallInt, 0, "tcPremeditative"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcSpontaneous", OleDbType.SmallInt, 0, "tcSpontaneous"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcTotalParry", OleDbType.SmallInt, 0, "tcTotalParry"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcTotalParry_S", OleDbType.SmallInt, 0, "tcTotalParry_S"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("tcWaiting", OleDbType.SmallInt, 0, "tcWaiting"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("TotalTrainingTime", OleDbType.Date, 0, "TotalTrainingTime"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("TrainingNumber", OleDbType.SmallInt, 0, "TrainingNumber"));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("TrainingSuccess", OleDbType.SmallInt, 0, "TrainingSuccess"));

			///  the where cluase
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_GeneralId", OleDbType.Integer, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "GeneralId", DataRowVersion.Original, null));
			// After the GeneralId key, each checked column takes two parameters bound to the same
			// Original value, one for "col = ?" and one for "? IS NULL". They follow the WHERE
			// clause order, which puts BoutsWithScore through TrainingSuccess before the tc
			// columns, unlike the SET order: 1 + 37 × 2 = 75 parameters here and 112 in the whole
			// command.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_BoutsWithScore", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "BoutsWithScore", DataRowVersion.Original, null));
			// AND binds tighter than OR, so each test reads col = ? OR (? IS NULL AND col IS
			// NULL). With an original value of 4, BoutsWithScore = 4 decides the match. With an
			// original DBNull, "= NULL" is never true, so the row matches only if the stored
			// column is still NULL.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_BoutsWithScore1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "BoutsWithScore", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "Date", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Date1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "Date", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ExercisesInPairs", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "ExercisesInPairs", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ExercisesInPairs1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "ExercisesInPairs", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ExercisesWithDummy", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "ExercisesWithDummy", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ExercisesWithDummy1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "ExercisesWithDummy", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_FootworkTraining", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "FootworkTraining", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_FootworkTraining1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "FootworkTraining", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_FreePlay", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "FreePlay", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_FreePlay1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "FreePlay", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_GeneralExercises", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "GeneralExercises", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_GeneralExercises1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "GeneralExercises", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_IndividualLessons", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "IndividualLessons", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_IndividualLessons1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "IndividualLessons", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LevelOfTiredness", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "LevelOfTiredness", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LevelOfTiredness1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "LevelOfTiredness", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SpecialExercises", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "SpecialExercises", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SpecialExercises1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "SpecialExercises", DataRowVersion.Original, null));
			// In the WHERE clause, TotalTrainingTime, TrainingNumber and TrainingSuccess come
			// right after SpecialExercises and before every tc column, so these lines must stay
			// here and not move to their SET position.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TotalTrainingTime", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "TotalTrainingTime", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TotalTrainingTime1", OleDbType.Date, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "TotalTrainingTime", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TrainingNumber", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "TrainingNumber", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TrainingNumber1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "TrainingNumber", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TrainingSuccess", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "TrainingSuccess", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_TrainingSuccess1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "TrainingSuccess", DataRowVersion.Original, null));
			// The tc pairs follow the same order in the WHERE clause as in the SET list,
			// tcAttackCombined through tcWaiting.
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackCombined", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackCombined", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackCombined1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackCombined", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackCombined_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackCombined_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackCombined_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackCombined_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackDirect", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackDirect", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackDirect1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackDirect", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackDirect_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackDirect_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackDirect_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackDirect_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnTheBlade", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnTheBlade", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnTheBlade1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnTheBlade", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnTheBlade_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnTheBlade_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnTheBlade_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnTheBlade_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnThePreparation", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnThePreparation", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnThePreparation1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnThePreparation", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnThePreparation_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnThePreparation_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackOnThePreparation_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackOnThePreparation_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackWithFeints", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackWithFeints", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackWithFeints1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackWithFeints", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackWithFeints_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackWithFeints_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcAttackWithFeints_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcAttackWithFeints_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcCounterAttack", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcCounterAttack", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcCounterAttack1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcCounterAttack", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcCounterAttack_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcCounterAttack_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcCounterAttack_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcCounterAttack_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcDefensive", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcDefensive", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcDefensive1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcDefensive", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcDefensiveInPercents", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcDefensiveInPercents", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcDefensiveInPercents1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcDefensiveInPercents", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcManeuverable", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcManeuverable", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcManeuverable1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcManeuverable", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcOffensive", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcOffensive", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcOffensive1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcOffensive", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcOffensiveInPercents", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcOffensiveInPercents", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcOffensiveInPercents1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcOffensiveInPercents", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcParryRiposte", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcParryRiposte", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcParryRiposte1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcParryRiposte", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcParryRiposte_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcParryRiposte_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcParryRiposte_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcParryRiposte_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcPremeditative", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcPremeditative", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcPremeditative1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcPremeditative", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcSpontaneous", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcSpontaneous", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcSpontaneous1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcSpontaneous", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcTotalParry", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcTotalParry", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcTotalParry1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcTotalParry", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcTotalParry_S", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcTotalParry_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcTotalParry_S1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcTotalParry_S", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcWaiting", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcWaiting", DataRowVersion.Original, null));
			da.UpdateCommand.Parameters.Add(new OleDbParameter("Original_tcWaiting1", OleDbType.SmallInt, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "tcWaiting", DataRowVersion.Original, null));

			/// now create the delete command
			string SqlDelete = "DELETE FROM tblGeneral WHERE (GeneralId = ?)";
			// Deletes match on the original GeneralId alone, so unlike updates they do not check
			// whether other columns changed since the load.
			da.DeleteCommand = new OleDbCommand( SqlDelete, da.SelectCommand.Connection );
			// The Original version is the key loaded from the database, or the one OnRowUpdate set
			// after an insert; a deleted row still carries it even though it no longer has a
			// Current version.
			da.DeleteCommand.Parameters.Add(new OleDbParameter("Original_GeneralId", OleDbType.Integer, 0, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "GeneralId", DataRowVersion.Original, null));
			
			/// set the update handler
			da.RowUpdated +=new OleDbRowUpdatedEventHandler(OnRowUpdate);  
			
			// Fill opens the shared connection if it is closed and closes it again afterwards.
			// ORDER BY [Date] orders only this initial load; rows added later with Rows.Add go to
			// the end of the table.
			try
			{
				// An empty result is not an error: the table then gets its columns but no rows,
				// and m_dbExists still becomes true.
				da.Fill(tblGeneral);
				// Reached only if Fill returned without throwing.
				m_dbExists = true;
			}
			catch( OleDbException e )
			{
				// Only OleDbException is caught here; other exception types leave the constructor.
				// After a caught failure the table stays empty and construction still completes.
				MessageBox.Show(e.Message);
				m_dbExists = false;
			}
		}

		/// <summary>
		/// Set the Auto-identity row updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		void OnRowUpdate(object sender, OleDbRowUpdatedEventArgs args)
		{
			// Updated and deleted rows already carry their key, so only inserts need the generated
			// value read back.
			if(args.StatementType == StatementType.Insert)
			{
				// @@IDENTITY returns the last autonumber value generated on the connection it runs
				// on, so this command must use the adapter's connection, which Update() holds open
				// while it sends the rows.
				OleDbCommand idCmd = new OleDbCommand("SELECT @@IDENTITY",da.SelectCommand.Connection);
				// Setting the key before the adapter accepts the row's changes makes it the row's
				// Original GeneralId as well, which the UPDATE and DELETE commands match on.
				// Example: if the insert gets autonumber 57, a later edit of that row runs its
				// UPDATE with GeneralId = 57. The cast expects the scalar to come back as a boxed
				// int.
				args.Row["GeneralId"] = ( int )idCmd.ExecuteScalar();
			}
		}

		/// <summary>
		/// Update the database using the data adaptor.
		/// handle your exceptions yourself.
		/// </summary>
		public void Update()
		{
			/// update the database using the database adaptor
			try
			{
				// The adapter walks every row whose state is Added, Modified or Deleted and runs
				// the matching command; unchanged rows send nothing. The return counts rows
				// written, so with no pending changes it is 0 and m_isUpdate keeps its earlier
				// value.
				int i = da.Update(tblGeneral); 	
				if(i > 0)
				{
					// Set only when da.Update returns normally; if three rows are saved and the
					// fourth throws, i is never assigned and this call leaves the flag unchanged
					// even though three rows were written.
					m_isUpdate = true;
				}
			}
			catch( OleDbException e )
			{
				// Shown like a concurrency conflict below; rows sent before the failure stay saved.
				MessageBox.Show( e.Message );
			}
			catch( DBConcurrencyException e )
			{
				// Only this and OleDbException are handled; any other exception, for example from
				// the cast in OnRowUpdate, reaches the caller. In both handled cases the failing
				// row and the ones after it keep their pending state, so a later Update() tries
				// them again.
				MessageBox.Show( e.Message );
			}
		}

		/// <summary>
		/// This method is used to create the 
		/// where clause and returns a data view 
		/// </summary>
		/// <param name="strFilter"></param>
		/// <returns></returns>
		public DataView GetFencingView(string strFilter)
		{
			// The view is live over tblGeneral, so later table edits show up in it; by default it
			// lists only current rows, leaving out rows deleted but not yet saved. A filter that
			// matches nothing gives null rather than an empty view, so callers must check for
			// null.
			DataView dvFencing = new DataView( tblGeneral );
			// strFilter uses DataColumn expression syntax, for example "TrainingNumber > 10"; a
			// null or empty string applies no filter, and malformed text makes this setter throw.
			dvFencing.RowFilter = strFilter;

			//if count is zero, return null
			if (dvFencing.Count == 0)
				return null;
			else
				return dvFencing;
		}
		
		/// <summary>
		/// This method returns the count of the rows
		/// </summary>
		public int Count
		{
			get 
			{
				// Rows.Count includes rows deleted but not yet saved, because they stay in the
				// collection until the adapter accepts the delete; it can therefore exceed the
				// Count of an unfiltered view from GetFencingView.
				return tblGeneral.Rows.Count;	
			}
		}
		/// <summary>
		/// True once any Update() call wrote at least one row and stays true across later saves;
		/// only a caller can clear it through the setter.
		/// </summary>
		public bool IsUpdate
		{
			get 
			{
				return m_isUpdate;	
			}
			set 
			{
				// Any value can be stored here, including true without a save, since the setter
				// does no checking.
				m_isUpdate = value;	
			}
		}
	}
}
