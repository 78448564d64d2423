-- VirtualTrainer database schema (the Access/Jet tables the program uses), built as an SQLite file for the Jet stand-in.
-- Declared types and what the stand-in reads them back as (Jet's types):
--   INTEGER PRIMARY KEY AUTOINCREMENT = AutoNumber -> Int32, LONG = Long Integer -> Int32, SHORT = Integer -> Int16,
--   DATETIME = Date/Time -> DateTime, SINGLE = Single -> Single, TEXT(n) = Text(n) -> String, TEXT = Memo -> String,
--   BLOB = OLE Object -> byte[].
-- Column order matters where the program reads by position: tblGeneral (GeneralId, Date first), tblPlan (all five).

CREATE TABLE tblAlbums (
	AlbumId INTEGER PRIMARY KEY AUTOINCREMENT,
	Name TEXT(50)
);

CREATE TABLE tblPhotos (
	PhotoId INTEGER PRIMARY KEY AUTOINCREMENT,
	AlbumId LONG,
	[Date] DATETIME,
	[Note] TEXT,
	PhotoFile TEXT(255),
	PhotoName TEXT(50)
);

CREATE TABLE tblSports (
	SportId INTEGER PRIMARY KEY AUTOINCREMENT,
	SportName TEXT(50)
);

CREATE TABLE tblLogSports (
	LogSportsId INTEGER PRIMARY KEY AUTOINCREMENT,
	[Date] DATETIME,
	Duration DATETIME,
	[Note] TEXT,
	SportId LONG
);

CREATE TABLE tblTests (
	TestId INTEGER PRIMARY KEY AUTOINCREMENT,
	[Date] DATETIME,
	Test_1 DATETIME,
	Test_2 DATETIME,
	Test_3 DATETIME,
	Test_4 DATETIME,
	Test_5 DATETIME
);

CREATE TABLE tblJournal (
	JournalId INTEGER PRIMARY KEY AUTOINCREMENT,
	[Date] DATETIME,
	GeneralMood SHORT,
	LevelOfStress SHORT,
	MorningHartRate SHORT,
	MorningMusclePain SHORT,
	MorningRecoveryLevel SHORT,
	TrainingSuccess SHORT,
	Weight SINGLE,
	Injury TEXT(128),
	Medication TEXT(128),
	[Note] TEXT,
	CoachesNote TEXT
);

CREATE TABLE tblGeneral (
	GeneralId INTEGER PRIMARY KEY AUTOINCREMENT,
	[Date] DATETIME,
	TrainingNumber SHORT,
	GeneralExercises DATETIME,
	SpecialExercises DATETIME,
	FootworkTraining DATETIME,
	ExercisesWithDummy DATETIME,
	ExercisesInPairs DATETIME,
	IndividualLessons SHORT,
	FreePlay DATETIME,
	BoutsWithScore SHORT,
	tcOffensive SHORT,
	tcDefensive SHORT,
	tcManeuverable SHORT,
	tcWaiting SHORT,
	tcOffensiveInPercents SHORT,
	tcDefensiveInPercents SHORT,
	tcAttackDirect SHORT,
	tcAttackDirect_S SHORT,
	tcAttackWithFeints SHORT,
	tcAttackWithFeints_S SHORT,
	tcAttackOnTheBlade SHORT,
	tcAttackOnTheBlade_S SHORT,
	tcAttackCombined SHORT,
	tcAttackCombined_S SHORT,
	tcParryRiposte SHORT,
	tcParryRiposte_S SHORT,
	tcCounterAttack SHORT,
	tcCounterAttack_S SHORT,
	tcTotalParry SHORT,
	tcTotalParry_S SHORT,
	tcAttackOnThePreparation SHORT,
	tcAttackOnThePreparation_S SHORT,
	tcPremeditative SHORT,
	tcSpontaneous SHORT,
	LevelOfTiredness SHORT,
	TotalTrainingTime DATETIME,
	TrainingSuccess SHORT
);

CREATE TABLE tblOpponents (
	OpponentsId INTEGER PRIMARY KEY AUTOINCREMENT,
	FirstName TEXT(30),
	LastName TEXT(30),
	BirthDate DATETIME,
	Address TEXT(128),
	City TEXT(20),
	Region TEXT(20),
	PostalCode TEXT(10),
	Country TEXT(20),
	Phone TEXT(24),
	Mobile TEXT(24),
	Fax TEXT(24),
	Email TEXT(50),
	PhotoFile TEXT(255),
	Photo BLOB,
	[Note] TEXT,
	HisActions TEXT,
	MyActions TEXT,
	CoachesNote TEXT
);

CREATE TABLE tblOpponentsOfBouts (
	OpponentsOfBoutsId INTEGER PRIMARY KEY AUTOINCREMENT,
	OpponentsId LONG,
	Data DATETIME,
	HisActions TEXT,
	MyActions TEXT,
	[Note] TEXT,
	CoachesNote TEXT
);

CREATE TABLE tblPlan (
	PlanId INTEGER PRIMARY KEY AUTOINCREMENT,
	[Date] DATETIME,
	[Time] DATETIME,
	[Text] TEXT(255),
	Type SHORT
);
