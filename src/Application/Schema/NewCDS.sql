-- NewCDS: the clinic's settings that InferService reads. Plain SQL that SQL Server and SQLite (the
-- stand-in's catalogs) both accept.

-- The departments whose diseases a studio's inference shows, by patient type (Sex).
CREATE TABLE Studio_DepartmentConfig (
    DepartmentId int,
    Sex int,
    StudioId int
);
