-- Sample rows for the ReportExample: a small factory tree and the template of report 1g.
-- Load after BRATAFEN.Data/schema.sql.
INSERT INTO "Site" ("Id", "Name") VALUES (1, 'Plant');
INSERT INTO "Department" ("Department_Id", "Site_Id", "Name") VALUES (10, 1, 'Assembly');
INSERT INTO "OperatorStation" ("OperatorStation_Id", "Department_Id", "Name") VALUES
    (101, 10, 'Cell A'),
    (102, 10, 'Cell B');
INSERT INTO "ProdPlace" ("ProdPlace_Id", "OperatorStation_Id", "Name") VALUES
    (1, 101, 'Press'),
    (2, 102, 'Lathe'),
    (3, 102, 'Saw');
INSERT INTO "RS_Template" ("Id", "Name", "Description", "Standard", "HasSites", "HasDepartments", "HasOperatorStations", "HasProdPlaces") VALUES
    (4027, '1g', '1g. Availability and downtime types', true, true, true, true, true);
