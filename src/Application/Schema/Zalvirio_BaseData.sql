-- Zalvirio_BaseData: the knowledge base that InferService reads, with the tables and columns it
-- uses. Plain SQL that SQL Server and SQLite (the stand-in's catalogs) both accept.

-- Knowledge tables: one record a row; IsClassify 1 marks a classifying row that searches skip.
CREATE TABLE Sym (
    Id INTEGER PRIMARY KEY,
    CName nvarchar(200) NOT NULL DEFAULT '',
    IsClassify bit NOT NULL DEFAULT 0,
    SymType nvarchar(10) NOT NULL DEFAULT '',
    DerivedType int NOT NULL DEFAULT 0,
    Gender int NOT NULL DEFAULT 0
);
CREATE TABLE Ill (
    Id INTEGER PRIMARY KEY,
    CName nvarchar(200) NOT NULL DEFAULT '',
    IsClassify bit NOT NULL DEFAULT 0,
    ICD nvarchar(50) NOT NULL DEFAULT '',
    Gender int NOT NULL DEFAULT 0,
    TWType int NOT NULL DEFAULT 0
);
CREATE TABLE Syn (
    Id INTEGER PRIMARY KEY,
    CName nvarchar(200) NOT NULL DEFAULT '',
    IsClassify bit NOT NULL DEFAULT 0,
    Gender int NOT NULL DEFAULT 0
);
CREATE TABLE Her (
    Id INTEGER PRIMARY KEY,
    CName nvarchar(200) NOT NULL DEFAULT '',
    IsClassify bit NOT NULL DEFAULT 0,
    DefaultDosage float NOT NULL DEFAULT 0
);
CREATE TABLE Tre (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Aid (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Wop (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE [Top] (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Med (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Fmu (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Dru (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Ana (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Hel (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Foo (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Pre (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Lab (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Chk (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);
CREATE TABLE Fit (Id INTEGER PRIMARY KEY, CName nvarchar(200) NOT NULL DEFAULT '', IsClassify bit NOT NULL DEFAULT 0);

-- Links of symptoms to diseases and syndromes, with the weights that inference scores.
CREATE TABLE SymToIll (
    Id INTEGER PRIMARY KEY,
    IllId int NOT NULL,
    SymId int NOT NULL,
    OrValue int NOT NULL DEFAULT 1,
    Percentage int NOT NULL DEFAULT 0,
    Y int NOT NULL DEFAULT 0
);
CREATE TABLE SymToSyn (
    Id INTEGER PRIMARY KEY,
    SynId int NOT NULL,
    SymId int NOT NULL,
    OrValue int NOT NULL DEFAULT 1,
    Percentage int NOT NULL DEFAULT 0,
    Y int NOT NULL DEFAULT 0
);

CREATE TABLE Table_Classification (
    Id INTEGER PRIMARY KEY,
    TableName nvarchar(50) NOT NULL DEFAULT '',
    TableId int NOT NULL,
    ClassificationId int NOT NULL DEFAULT 0,
    ClassificationName nvarchar(200) NOT NULL DEFAULT ''
);
CREATE TABLE TreeRelation (
    Id INTEGER PRIMARY KEY,
    TblName nvarchar(50) NOT NULL DEFAULT '',
    TblId int NOT NULL,
    ParentId int NOT NULL DEFAULT 0,
    Sort int NOT NULL DEFAULT 0
);
CREATE TABLE Relation (
    Id INTEGER PRIMARY KEY,
    MainTblName nvarchar(50) NOT NULL DEFAULT '',
    MainTblId int NOT NULL,
    FrormTblName nvarchar(50) NOT NULL DEFAULT '',
    FrormTblId int NOT NULL,
    Sort int NOT NULL DEFAULT 0
);
CREATE TABLE Synonyms (
    Id INTEGER PRIMARY KEY,
    TblName nvarchar(50) NOT NULL DEFAULT '',
    TblId int NOT NULL,
    TblCName nvarchar(200) NOT NULL DEFAULT '',
    AbbrPY nvarchar(200) NOT NULL DEFAULT '',
    AllPY nvarchar(500) NOT NULL DEFAULT '',
    IsSynonyms bit NOT NULL DEFAULT 0
);
-- A record listed here has an extended interpretation (IsEvidenced).
CREATE TABLE Extended_InterpretationDetails (
    TableName nvarchar(50) NOT NULL DEFAULT '',
    TableId int
);

-- Filters of the inference result.
CREATE TABLE Shield_Ill (KEY_NO int PRIMARY KEY, CVOCABLE nvarchar(200) NOT NULL DEFAULT '');
CREATE TABLE Shield_Syn (KEY_NO int PRIMARY KEY, CVOCABLE nvarchar(200) NOT NULL DEFAULT '', markstr nvarchar(10) NOT NULL DEFAULT '');
CREATE TABLE Shield_Woman (KEY_NO int PRIMARY KEY, CVOCABLE nvarchar(200) NOT NULL DEFAULT '', mark int);
CREATE TABLE Shield_ageIll (
    Id INTEGER PRIMARY KEY,
    KEY_NO int NOT NULL,
    age int,
    ages int,
    company nvarchar(10) NOT NULL DEFAULT ''
);
CREATE TABLE Shield_table (
    Id INTEGER PRIMARY KEY,
    appear_key int NOT NULL,
    appear_tab nvarchar(50) NOT NULL DEFAULT '',
    Shield_key int NOT NULL,
    Shield_tab nvarchar(50) NOT NULL DEFAULT ''
);
CREATE TABLE DangerIll (Key_no int PRIMARY KEY, Cvocable nvarchar(200) NOT NULL DEFAULT '');
