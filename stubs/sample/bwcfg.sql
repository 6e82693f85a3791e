-- Stand-in for the WebAccess configuration database (an Access file on the SCADA node), in its
-- plainest form for SQLite: the projects, their nodes and the six tag tables that DAO.cs reads,
-- with a sample of two projects.
CREATE TABLE pProject (ProjIdbw INTEGER PRIMARY KEY, ProjName TEXT, ProjIP TEXT, AccessSecurityCode TEXT);
CREATE TABLE pNode (ProjNodeIdbw INTEGER PRIMARY KEY, ProjIdbw INTEGER);
CREATE TABLE tAnalog (ProjNodeIdbw INTEGER, TagName TEXT);
CREATE TABLE tDiscrete (ProjNodeIdbw INTEGER, TagName TEXT);
CREATE TABLE tText (ProjNodeIdbw INTEGER, TagName TEXT);
CREATE TABLE tAcc (ProjNodeIdbw INTEGER, TagName TEXT);
CREATE TABLE tCalcAnalog (ProjNodeIdbw INTEGER, TagName TEXT);
CREATE TABLE tCalcDiscrete (ProjNodeIdbw INTEGER, TagName TEXT);

INSERT INTO pProject VALUES (1, 'Plant1', '127.0.0.1', '');
INSERT INTO pProject VALUES (2, 'Plant2', '127.0.0.2', '');
INSERT INTO pNode VALUES (10, 1);
INSERT INTO pNode VALUES (20, 2);
INSERT INTO tText VALUES (10, 'M01_NO');
INSERT INTO tText VALUES (10, 'M01_REMARK');
INSERT INTO tAnalog VALUES (10, 'M01_STATUS');
INSERT INTO tAnalog VALUES (10, 'M01_SPEED');
INSERT INTO tAnalog VALUES (10, 'M01_TEMP');
INSERT INTO tAnalog VALUES (10, 'M01_TARGET');
INSERT INTO tAnalog VALUES (10, 'M01_PRESSURE_SET');
INSERT INTO tAcc VALUES (10, 'M01_COUNT');
INSERT INTO tAcc VALUES (10, 'M01_GOOD');
INSERT INTO tDiscrete VALUES (10, 'M01_RESET');
INSERT INTO tCalcAnalog VALUES (10, 'M01_YIELD');
INSERT INTO tCalcDiscrete VALUES (10, 'M01_ALARM');
INSERT INTO tAnalog VALUES (20, 'M02_STATUS');
INSERT INTO tText VALUES (20, 'M02_NO');
