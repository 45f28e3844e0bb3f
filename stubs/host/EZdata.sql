-- Stands in for the parent program's database EZdata*.mdb (Jet/Access): the build turns this text into the SQLite file <output>/host/EZdata.mdb with the sqlite3 command.
--
-- The program reads these tables by column ORDINAL (UnitEntity.cs, UnitData.cs, Material.cs), so
-- the column order and declared types below are what it relies on; the names other than UnitType
-- are this file's own. Declared types give the .NET types Mono.Data.Sqlite returns:
-- TEXT -> string, DOUBLE -> double (REAL would give float), SMALLINT -> short (GetInt16).
--
-- UNITS.Conversion is the number of this unit in one SI unit of the same entity, so
-- value_in_B = value_in_A * Conversion(B) / Conversion(A); the SI unit has 1.
-- Per entity exactly one unit is flagged SIDefault (the SI unit), one MetricDefault and one
-- ImperialDefault. UnitIDs are numeric text, unique per entity and below 100 (user units start
-- at 100). UnitType is the entity id of UnitConst, as two-digit text ('07').

CREATE TABLE UNITS (
    UnitType        TEXT NOT NULL,      -- ord 0: entity id, '00'..'99'; matched by name in WHERE
    UnitID          TEXT NOT NULL,      -- ord 1: (string)GetValue(1) -> int.Parse
    UnitName        TEXT NOT NULL,      -- ord 2: (String)GetValue(2), the name shown
    Conversion      DOUBLE NOT NULL,    -- ord 3: (double)GetValue(3), units per SI unit
    Description     TEXT,               -- ord 4: not read by the program
    Remarks         TEXT,               -- ord 5: not read by the program
    MetricDefault   SMALLINT NOT NULL,  -- ord 6: GetInt16, nonzero = default of the metric system
    SIDefault       SMALLINT NOT NULL,  -- ord 7: GetInt16, nonzero = default of the SI system
    ImperialDefault SMALLINT NOT NULL,  -- ord 8: GetInt16, nonzero = default of the imperial system
    PRIMARY KEY (UnitType, UnitID)
);

CREATE TABLE tblMaterial (
    MaterialName TEXT NOT NULL PRIMARY KEY,  -- ord 0: (string)GetValue(0); unique, never 'Other'
    Density      DOUBLE NOT NULL             -- ord 1: (double)GetValue(1), in kg/m^3 (SI)
);

-- Read only by UnitData's user-unit methods: derived units made from a user unit. No rows.
CREATE TABLE tblUnitConversions (
    UnitType     TEXT NOT NULL,      -- ord 0: entity of the user unit, matched by name in WHERE
    TargetType   TEXT NOT NULL,      -- ord 1: GetString -> int.Parse, entity that gets the derived unit
    UserExponent SMALLINT NOT NULL,  -- ord 2: GetInt16, exponent of the user unit
    NamePattern  TEXT NOT NULL,      -- ord 3: GetString, name with 'UU' (user unit) and 'BU' (base unit)
    BaseExponent SMALLINT NOT NULL   -- ord 4: GetInt16, exponent of the base unit
);

BEGIN TRANSACTION;

-- 00 length (SI m)
INSERT INTO UNITS VALUES ('00', '1', 'm',   1.0,                'metre',      NULL, 0, 1, 0);
INSERT INTO UNITS VALUES ('00', '2', 'mm',  1000.0,             'millimetre', NULL, 1, 0, 0);
INSERT INTO UNITS VALUES ('00', '3', 'cm',  100.0,              'centimetre', NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('00', '4', 'in',  39.37007874015748,  'inch',       NULL, 0, 0, 1);
INSERT INTO UNITS VALUES ('00', '5', 'ft',  3.280839895013123,  'foot',       NULL, 0, 0, 0);

-- 01 angle (SI rad)
INSERT INTO UNITS VALUES ('01', '1', 'rad', 1.0,                 'radian',     NULL, 0, 1, 0);
INSERT INTO UNITS VALUES ('01', '2', 'deg', 57.29577951308232,   'degree',     NULL, 1, 0, 1);
INSERT INTO UNITS VALUES ('01', '3', 'rev', 0.15915494309189535, 'revolution', NULL, 0, 0, 0);

-- 06 time (SI s); used by the user-unit code only
INSERT INTO UNITS VALUES ('06', '1', 's',   1.0,                  'second',      NULL, 1, 1, 1);
INSERT INTO UNITS VALUES ('06', '2', 'ms',  1000.0,               'millisecond', NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('06', '3', 'min', 0.016666666666666666, 'minute',      NULL, 0, 0, 0);

-- 07 mass (SI kg)
INSERT INTO UNITS VALUES ('07', '1', 'kg',   1.0,                 'kilogram', NULL, 1, 1, 0);
INSERT INTO UNITS VALUES ('07', '2', 'g',    1000.0,              'gram',     NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('07', '3', 'lb',   2.2046226218487757,  'pound',    NULL, 0, 0, 1);
INSERT INTO UNITS VALUES ('07', '4', 'oz',   35.27396194958041,   'ounce',    NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('07', '5', 'slug', 0.06852176585679177, 'slug',     NULL, 0, 0, 0);

-- 10 mass moment of inertia (SI kg-m^2)
INSERT INTO UNITS VALUES ('10', '1', 'kg-m^2',   1.0,                'kilogram square metre',      NULL, 0, 1, 0);
INSERT INTO UNITS VALUES ('10', '2', 'kg-mm^2',  1000000.0,          'kilogram square millimetre', NULL, 1, 0, 0);
INSERT INTO UNITS VALUES ('10', '3', 'kg-cm^2',  10000.0,            'kilogram square centimetre', NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('10', '4', 'g-cm^2',   10000000.0,         'gram square centimetre',     NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('10', '5', 'lb-in^2',  3417.171898209399,  'pound square inch',          NULL, 0, 0, 1);
INSERT INTO UNITS VALUES ('10', '6', 'lb-ft^2',  23.73036040423193,  'pound square foot',          NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('10', '7', 'oz-in^2',  54674.75037135038,  'ounce square inch',          NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('10', '8', 'slug-ft^2', 0.7375621492772654, 'slug square foot',          NULL, 0, 0, 0);

-- 22 density (SI kg/m^3)
INSERT INTO UNITS VALUES ('22', '1', 'kg/m^3', 1.0,                   'kilogram per cubic metre',   NULL, 0, 1, 0);
INSERT INTO UNITS VALUES ('22', '2', 'g/cm^3', 0.001,                 'gram per cubic centimetre',  NULL, 1, 0, 0);
INSERT INTO UNITS VALUES ('22', '3', 'kg/dm^3', 0.001,                'kilogram per cubic decimetre', NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('22', '4', 'lb/in^3', 3.612729200008368e-05, 'pound per cubic inch',      NULL, 0, 0, 1);
INSERT INTO UNITS VALUES ('22', '5', 'lb/ft^3', 0.06242796057614463,  'pound per cubic foot',       NULL, 0, 0, 0);

-- 27 diameter (SI m)
INSERT INTO UNITS VALUES ('27', '1', 'm',   1.0,                'metre',      NULL, 0, 1, 0);
INSERT INTO UNITS VALUES ('27', '2', 'mm',  1000.0,             'millimetre', NULL, 1, 0, 0);
INSERT INTO UNITS VALUES ('27', '3', 'cm',  100.0,              'centimetre', NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('27', '4', 'in',  39.37007874015748,  'inch',       NULL, 0, 0, 1);
INSERT INTO UNITS VALUES ('27', '5', 'ft',  3.280839895013123,  'foot',       NULL, 0, 0, 0);

-- 35 volume (SI m^3)
INSERT INTO UNITS VALUES ('35', '1', 'm^3',  1.0,                'cubic metre',      NULL, 0, 1, 0);
INSERT INTO UNITS VALUES ('35', '2', 'mm^3', 1000000000.0,       'cubic millimetre', NULL, 1, 0, 0);
INSERT INTO UNITS VALUES ('35', '3', 'cm^3', 1000000.0,          'cubic centimetre', NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('35', '4', 'L',    1000.0,             'litre',            NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('35', '5', 'in^3', 61023.74409473229,  'cubic inch',       NULL, 0, 0, 1);
INSERT INTO UNITS VALUES ('35', '6', 'ft^3', 35.31466672148858,  'cubic foot',       NULL, 0, 0, 0);

-- 36 area (SI m^2)
INSERT INTO UNITS VALUES ('36', '1', 'm^2',  1.0,                'square metre',      NULL, 0, 1, 0);
INSERT INTO UNITS VALUES ('36', '2', 'mm^2', 1000000.0,          'square millimetre', NULL, 1, 0, 0);
INSERT INTO UNITS VALUES ('36', '3', 'cm^2', 10000.0,            'square centimetre', NULL, 0, 0, 0);
INSERT INTO UNITS VALUES ('36', '4', 'in^2', 1550.0031000062002, 'square inch',       NULL, 0, 0, 1);
INSERT INTO UNITS VALUES ('36', '5', 'ft^2', 10.76391041670972,  'square foot',       NULL, 0, 0, 0);

-- Engineering materials, density in kg/m^3 (room temperature, typical handbook values).
-- 'Steel (AISI 1020)' is the default material of every element type.
INSERT INTO tblMaterial VALUES ('Steel (AISI 1020)',            7870.0);
INSERT INTO tblMaterial VALUES ('Steel (AISI 4140)',            7850.0);
INSERT INTO tblMaterial VALUES ('Stainless Steel (AISI 304)',   8000.0);
INSERT INTO tblMaterial VALUES ('Stainless Steel (AISI 316)',   8000.0);
INSERT INTO tblMaterial VALUES ('Gray Cast Iron',               7200.0);
INSERT INTO tblMaterial VALUES ('Aluminum (6061-T6)',           2700.0);
INSERT INTO tblMaterial VALUES ('Aluminum (7075-T6)',           2810.0);
INSERT INTO tblMaterial VALUES ('Brass (C36000)',               8500.0);
INSERT INTO tblMaterial VALUES ('Bronze (C93200)',              8930.0);
INSERT INTO tblMaterial VALUES ('Copper (C11000)',              8890.0);
INSERT INTO tblMaterial VALUES ('Titanium (Ti-6Al-4V)',         4430.0);
INSERT INTO tblMaterial VALUES ('Magnesium (AZ31B)',            1770.0);
INSERT INTO tblMaterial VALUES ('Lead',                        11340.0);
INSERT INTO tblMaterial VALUES ('Nylon 6/6',                    1140.0);
INSERT INTO tblMaterial VALUES ('Acetal (POM)',                 1410.0);
INSERT INTO tblMaterial VALUES ('Polycarbonate',                1200.0);
INSERT INTO tblMaterial VALUES ('ABS',                          1040.0);
INSERT INTO tblMaterial VALUES ('PTFE',                         2200.0);

COMMIT;
