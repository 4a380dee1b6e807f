-- Lab: services and their test parameters (setup), out-patient bills with their lab lines and result rows
-- (written by the billing program, not part of this one: tests insert them as billing would), sample collection.

-- patients: the same table as admission.sql (whichever loads first creates it)
CREATE TABLE IF NOT EXISTS member (
  hospid int PRIMARY KEY, pname citext, address text, telephone text, sex text, age int,
  occupation text, ddate timestamp DEFAULT now());

-- lab departments (groups) and the services (tests) billed
CREATE TABLE IF NOT EXISTS labgroup (grpid int PRIMARY KEY, groupname citext NOT NULL, serial int);
CREATE TABLE IF NOT EXISTS service (
  servid int PRIMARY KEY, servname citext NOT NULL, grpid int REFERENCES labgroup, patho boolean NOT NULL DEFAULT true,
  rate numeric NOT NULL DEFAULT 0, serial int, inactive boolean NOT NULL DEFAULT false,
  footnote text, method text, formatted boolean NOT NULL DEFAULT false, lines int NOT NULL DEFAULT 0,
  source text, imageupload boolean NOT NULL DEFAULT false, machinename text);

-- lookups
CREATE TABLE IF NOT EXISTS units (sn serial PRIMARY KEY, unit citext NOT NULL UNIQUE);
CREATE TABLE IF NOT EXISTS datatype (id int PRIMARY KEY, datatype text NOT NULL);
INSERT INTO datatype VALUES (1, 'Numeric'), (2, 'Text'), (3, 'Option') ON CONFLICT DO NOTHING;
-- fixed answers of option-type parameters (id = datatype.id)
CREATE TABLE IF NOT EXISTS datatype1 (sn serial PRIMARY KEY, id int, detail text NOT NULL);
CREATE TABLE IF NOT EXISTS sample_source (sn serial PRIMARY KEY, source citext NOT NULL UNIQUE);
CREATE TABLE IF NOT EXISTS lab_machine (sn serial PRIMARY KEY, machinename citext NOT NULL UNIQUE);

-- test parameters of a service
CREATE TABLE IF NOT EXISTS labdetail (
  sn serial PRIMARY KEY, servid int NOT NULL REFERENCES service, particular text NOT NULL, sex text,
  minvalue text, maxvalue text, unit text, datatype int, minday double precision, maxday double precision,
  remarks text, age boolean NOT NULL DEFAULT false, serial int, lab_params_check int NOT NULL DEFAULT 0,
  detail text, range int NOT NULL DEFAULT 0, result text, inactive boolean NOT NULL DEFAULT false, specialrange text,
  ref_code text, child boolean NOT NULL DEFAULT false,
  minmonth double precision, minyear double precision, maxmonth double precision, maxyear double precision);

-- reference ranges of a parameter (id = labdetail.sn), and their copy onto a bill's result row (sn = testreq.sn)
CREATE TABLE IF NOT EXISTS refrence_range_labdetail (
  sn serial PRIMARY KEY, servid int, id int NOT NULL, minvalue text, maxvalue text, caption text, serial int);
CREATE TABLE IF NOT EXISTS refrence_range_detail (
  rsn serial PRIMARY KEY, sn int, inv_no text, servid int, id int, minvalue text, maxvalue text, caption text, serial int);

-- free-format report lines of a service, and their copy onto a bill line (sn = opdrec.sn)
CREATE TABLE IF NOT EXISTS service_format (
  sn serial PRIMARY KEY, servid int NOT NULL, serial int, note1 text, note2 text, note3 text, note4 text,
  remarks text, title text);
CREATE TABLE IF NOT EXISTS service_format_test (
  fsn serial PRIMARY KEY, sn int, inv_no text, servid int, serial int, note1 text, note2 text, note3 text,
  note4 text, remarks text, title text);

-- referers and pathologists (patho), and the users that sign for them
CREATE TABLE IF NOT EXISTS referer (
  refid int PRIMARY KEY, referer citext NOT NULL, detal text, regno text, patho boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS userlist2referer (refid int NOT NULL, userid int NOT NULL, PRIMARY KEY (refid, userid));

CREATE TABLE IF NOT EXISTS report_template (
  sn serial PRIMARY KEY, servid int, refid int, title text, report text, status boolean);

-- culture tests
CREATE TABLE IF NOT EXISTS bacteria (sn serial PRIMARY KEY, bacterianame citext NOT NULL, result_type text);
CREATE TABLE IF NOT EXISTS antibiotics (sn serial PRIMARY KEY, antibiotics citext NOT NULL);
CREATE TABLE IF NOT EXISTS antibioticslist (
  sn serial PRIMARY KEY, inv_no text NOT NULL, servid int, antibiotics text, type text);

-- out-patient bill (one per invoice), its service lines, and the result rows (one per parameter, from labdetail)
CREATE TABLE IF NOT EXISTS opdbill (
  inv_no text PRIMARY KEY, fy text, firm int, ddate timestamp NOT NULL, bs_date text, billtime text,
  hospid int NOT NULL, age int, ageymd text, email text, refid int, er boolean NOT NULL DEFAULT false,
  amount numeric NOT NULL DEFAULT 0, userid int, labno text, footer text,
  pathologist text, technician text, assistant text);
CREATE TABLE IF NOT EXISTS opdrec (
  sn serial PRIMARY KEY, inv_no text NOT NULL REFERENCES opdbill, servid int NOT NULL REFERENCES service,
  qty numeric NOT NULL DEFAULT 1, rate numeric NOT NULL DEFAULT 0, amount numeric NOT NULL DEFAULT 0,
  sample_collected boolean NOT NULL DEFAULT false, sample_no text, sample_date timestamp, sample_userid int,
  done boolean NOT NULL DEFAULT false, result_userid int, result_datetime timestamp,
  verified boolean NOT NULL DEFAULT false, verify_userid int, verify_datetime timestamp,
  reported boolean NOT NULL DEFAULT false, report_userid int, report_datetime timestamp,
  testnote text, pathologist int, technician int, assistant int);
CREATE TABLE IF NOT EXISTS testreq (
  sn serial PRIMARY KEY, id int, ddate timestamp, inv_no text NOT NULL, hospid int, servid int NOT NULL,
  particular text, sex text, minvalue text, maxvalue text, unit text, datatype int,
  minday double precision, maxday double precision, result text, age boolean, done boolean NOT NULL DEFAULT false,
  abnormal boolean NOT NULL DEFAULT false, serial int, remarks text, flag text, specialrange text,
  bacterial_growth boolean, isolated_bacteria text, growth_pattern text, result_id text,
  lab_params_check int NOT NULL DEFAULT 0, detail text, range int NOT NULL DEFAULT 0,
  minmonth double precision, minyear double precision, maxmonth double precision, maxyear double precision,
  userid int);

-- log of sample collections (undostatus: a collection undone)
CREATE TABLE IF NOT EXISTS sample_collection (
  sn serial PRIMARY KEY, fy text, firm int, inv_no text NOT NULL, undostatus boolean NOT NULL DEFAULT false,
  sample_date timestamp, userid int, entry_date timestamp NOT NULL DEFAULT now());

-- a user's working lists
CREATE TABLE IF NOT EXISTS temp_testreqsamplecollect (
  userid int NOT NULL, sn int NOT NULL, inv_no text, servid int, servname text, grpid int, groupname text,
  sample_no text, selected boolean NOT NULL DEFAULT false, PRIMARY KEY (userid, sn));
CREATE TABLE IF NOT EXISTS temp_opdbillsamplecollectedbydate (
  userid int NOT NULL, inv_no text NOT NULL, ddate timestamp, hospid int, pname text, er boolean,
  PRIMARY KEY (userid, inv_no));

-- reports uploaded to the online report host
CREATE TABLE IF NOT EXISTS labwebreportupload (
  sn serial PRIMARY KEY, hospid int, inv_no text, pname text, address text, telehone text, password text,
  filenames text, filenames1 text, ddate timestamp NOT NULL DEFAULT now());

-- values sent as strings: '' means none (SQL Server turns '' into 0 for int; here it is NULL)
CREATE OR REPLACE FUNCTION lab_int(text) RETURNS int LANGUAGE sql IMMUTABLE AS
  $$ SELECT nullif(trim($1), '')::numeric::int $$;
CREATE OR REPLACE FUNCTION lab_num(text) RETURNS double precision LANGUAGE sql IMMUTABLE AS
  $$ SELECT nullif(trim($1), '')::double precision $$;
CREATE OR REPLACE FUNCTION lab_bool(text) RETURNS boolean LANGUAGE sql IMMUTABLE AS
  $$ SELECT nullif(trim($1), '')::boolean $$;

-- ===== Lab setup =====

-- services; patho '1'/'True': lab services only
DROP FUNCTION IF EXISTS sp_serviceselect;
CREATE FUNCTION sp_serviceselect(search text DEFAULT NULL, patho text DEFAULT NULL)
RETURNS TABLE(servid int, servname text, grpid int, groupname text, rate numeric, footnote text, method text,
  formatted boolean, lines int, source text, imageupload boolean, machinename text)
LANGUAGE sql AS $$
  SELECT s.servid, s.servname::text, s.grpid, g.groupname::text, s.rate, s.footnote, s.method, s.formatted, s.lines,
    s.source, s.imageupload, s.machinename
  FROM service s LEFT JOIN labgroup g ON g.grpid = s.grpid
  WHERE NOT s.inactive AND (coalesce(lab_bool(sp_serviceselect.patho), false) = false OR s.patho)
    AND (coalesce(search, '') = '' OR s.servname LIKE '%' || search || '%' OR s.servid::text = search)
  ORDER BY s.servname $$;

-- the parameters of a service; inactive '' : all, else only those with that flag
DROP FUNCTION IF EXISTS sp_labdetailbyservid;
CREATE FUNCTION sp_labdetailbyservid(servid text DEFAULT NULL, inactive text DEFAULT NULL)
RETURNS TABLE(sn int, serial int, particular text, sex text, minvalue text, maxvalue text, unit text, datatype int,
  datatypename text, remarks text, specialrange text, inactive boolean, servid int)
LANGUAGE sql AS $$
  SELECT l.sn, l.serial, l.particular, l.sex, l.minvalue, l.maxvalue, l.unit, l.datatype, d.datatype, l.remarks,
    l.specialrange, l.inactive, l.servid
  FROM labdetail l LEFT JOIN datatype d ON d.id = l.datatype
  WHERE l.servid = lab_int(sp_labdetailbyservid.servid)
    AND (lab_bool(sp_labdetailbyservid.inactive) IS NULL OR l.inactive = lab_bool(sp_labdetailbyservid.inactive))
  ORDER BY l.serial, l.sn $$;

DROP FUNCTION IF EXISTS sp_labdetailselect;
CREATE FUNCTION sp_labdetailselect(servid text DEFAULT NULL, search text DEFAULT NULL)
RETURNS TABLE(sn int, serial int, particular text, sex text, minvalue text, maxvalue text, unit text, datatype int,
  datatypename text, remarks text, specialrange text, inactive boolean, servid int)
LANGUAGE sql AS $$
  SELECT b.* FROM sp_labdetailbyservid(sp_labdetailselect.servid, NULL) b
  WHERE coalesce(search, '') = '' OR b.particular ILIKE '%' || search || '%' $$;

-- one parameter, every value as text (LabFunction.LabDetail_dt)
DROP FUNCTION IF EXISTS sp_labdetailselectbyid;
CREATE FUNCTION sp_labdetailselectbyid(sn text DEFAULT NULL)
RETURNS TABLE(sn text, servid text, "PARTICULAR" text, servname text, "SEX" text, "MINVALUE" text, "MAXVALUE" text,
  "UNIT" text, "DATATYPE" text, "MINDAY" text, "MAXDAY" text, "REMARKS" text, "AGE" text, serial text,
  "LAB_PARAMS_CHECK" text, detail text, range text, result text, specialrange text, inactive text, ref_code text,
  minmonth text, minyear text, maxmonth text, maxyear text, child boolean)
LANGUAGE sql AS $$
  SELECT l.sn::text, l.servid::text, l.particular, s.servname::text, l.sex, l.minvalue, l.maxvalue, l.unit,
    l.datatype::text, l.minday::text, l.maxday::text, l.remarks, l.age::text, l.serial::text,
    l.lab_params_check::text, l.detail, l.range::text, l.result, l.specialrange, l.inactive::text, l.ref_code,
    l.minmonth::text, l.minyear::text, l.maxmonth::text, l.maxyear::text, l.child
  FROM labdetail l LEFT JOIN service s ON s.servid = l.servid
  WHERE l.sn = lab_int(sp_labdetailselectbyid.sn) $$;

-- mode 'Update' changes row sn, any other mode adds a row. Called with strings (LabFunction) or typed (LabWebEntities).
DROP FUNCTION IF EXISTS sp_labdetailinsertupdate;
CREATE FUNCTION sp_labdetailinsertupdate(mode text DEFAULT NULL, sn text DEFAULT NULL, servid text DEFAULT NULL,
  particular text DEFAULT NULL, sex text DEFAULT NULL, minvalue text DEFAULT NULL, maxvalue text DEFAULT NULL,
  unit text DEFAULT NULL, datatype text DEFAULT NULL, minday text DEFAULT NULL, maxday text DEFAULT NULL,
  remarks text DEFAULT NULL, age text DEFAULT NULL, serial text DEFAULT NULL, lab_params_check text DEFAULT NULL,
  detail text DEFAULT NULL, range text DEFAULT NULL, result text DEFAULT NULL, inactive text DEFAULT NULL,
  specialrange text DEFAULT NULL, ref_code text DEFAULT NULL, child text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF lower(coalesce(mode, '')) = 'update' THEN
    UPDATE labdetail l SET servid = lab_int($3), particular = $4, sex = $5, minvalue = $6, maxvalue = $7, unit = $8,
      datatype = lab_int($9), minday = lab_num($10), maxday = lab_num($11), remarks = $12,
      age = coalesce(lab_bool($13), false), serial = lab_int($14), lab_params_check = coalesce(lab_int($15), 0),
      detail = $16, range = coalesce(lab_int($17), 0), result = $18, inactive = coalesce(lab_bool($19), false),
      specialrange = $20, ref_code = $21, child = coalesce(lab_bool($22), false)
    WHERE l.sn = lab_int($2);
  ELSE
    INSERT INTO labdetail (servid, particular, sex, minvalue, maxvalue, unit, datatype, minday, maxday, remarks, age,
      serial, lab_params_check, detail, range, result, inactive, specialrange, ref_code, child)
    VALUES (lab_int($3), $4, $5, $6, $7, $8, lab_int($9), lab_num($10), lab_num($11), $12, coalesce(lab_bool($13), false),
      lab_int($14), coalesce(lab_int($15), 0), $16, coalesce(lab_int($17), 0), $18, coalesce(lab_bool($19), false),
      $20, $21, coalesce(lab_bool($22), false));
  END IF;
END $$;

DROP FUNCTION IF EXISTS sp_labdetaildelete;
CREATE FUNCTION sp_labdetaildelete(sn text DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  DELETE FROM refrence_range_labdetail WHERE id = lab_int(sp_labdetaildelete.sn);
  DELETE FROM labdetail WHERE labdetail.sn = lab_int(sp_labdetaildelete.sn) $$;

-- next serial of a service's parameters (AccountFunction.sp_MaxNum(servid))
DROP FUNCTION IF EXISTS sp_maxnumlabdetail;
CREATE FUNCTION sp_maxnumlabdetail(servid text DEFAULT NULL) RETURNS TABLE(newcode int) LANGUAGE sql AS $$
  SELECT coalesce(max(serial), 0) + 1 FROM labdetail WHERE labdetail.servid = lab_int(sp_maxnumlabdetail.servid) $$;

-- copies the parameters (and their reference ranges) of old_servid to new_servid
DROP FUNCTION IF EXISTS sp_labdetailimport;
CREATE FUNCTION sp_labdetailimport(new_servid int DEFAULT NULL, old_servid int DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE r labdetail%ROWTYPE; nsn int;
BEGIN
  FOR r IN SELECT * FROM labdetail WHERE servid = old_servid ORDER BY serial, sn LOOP
    INSERT INTO labdetail (servid, particular, sex, minvalue, maxvalue, unit, datatype, minday, maxday, remarks, age,
      serial, lab_params_check, detail, range, result, inactive, specialrange, ref_code, child,
      minmonth, minyear, maxmonth, maxyear)
    VALUES (new_servid, r.particular, r.sex, r.minvalue, r.maxvalue, r.unit, r.datatype, r.minday, r.maxday, r.remarks,
      r.age, r.serial, r.lab_params_check, r.detail, r.range, r.result, r.inactive, r.specialrange, r.ref_code, r.child,
      r.minmonth, r.minyear, r.maxmonth, r.maxyear)
    RETURNING sn INTO nsn;
    INSERT INTO refrence_range_labdetail (servid, id, minvalue, maxvalue, caption, serial)
    SELECT new_servid, nsn, x.minvalue, x.maxvalue, x.caption, x.serial FROM refrence_range_labdetail x WHERE x.id = r.sn;
  END LOOP;
END $$;

DROP FUNCTION IF EXISTS sp_unitsselect;
CREATE FUNCTION sp_unitsselect() RETURNS TABLE(sn int, unit text) LANGUAGE sql AS $$
  SELECT u.sn, u.unit::text FROM units u ORDER BY u.unit $$;

DROP FUNCTION IF EXISTS sp_datatypeselect;
CREATE FUNCTION sp_datatypeselect() RETURNS TABLE(id int, datatype text) LANGUAGE sql AS $$
  SELECT d.id, d.datatype FROM datatype d ORDER BY d.id $$;

DROP FUNCTION IF EXISTS sp_datatype1;
CREATE FUNCTION sp_datatype1() RETURNS TABLE(sn int, id int, detail text) LANGUAGE sql AS $$
  SELECT d.sn, d.id, d.detail FROM datatype1 d ORDER BY d.id, d.sn $$;

DROP FUNCTION IF EXISTS sp_datatype1selectbyid;
CREATE FUNCTION sp_datatype1selectbyid(id text DEFAULT NULL) RETURNS TABLE(sn int, id int, detail text) LANGUAGE sql AS $$
  SELECT d.sn, d.id, d.detail FROM datatype1 d WHERE d.id = lab_int(sp_datatype1selectbyid.id) ORDER BY d.sn $$;

DROP FUNCTION IF EXISTS sp_samplesourceselect;
CREATE FUNCTION sp_samplesourceselect() RETURNS TABLE(sn int, source text) LANGUAGE sql AS $$
  SELECT s.sn, s.source::text FROM sample_source s ORDER BY s.source $$;

DROP FUNCTION IF EXISTS sp_lab_machineselect;
CREATE FUNCTION sp_lab_machineselect() RETURNS TABLE(sn int, machinename text) LANGUAGE sql AS $$
  SELECT m.sn, m.machinename::text FROM lab_machine m ORDER BY m.machinename $$;

DROP FUNCTION IF EXISTS sp_refrence_range_labdetailselect;
CREATE FUNCTION sp_refrence_range_labdetailselect(id text DEFAULT NULL)
RETURNS TABLE(sn int, servid int, id int, minvalue text, maxvalue text, caption text, serial int) LANGUAGE sql AS $$
  SELECT r.sn, r.servid, r.id, r.minvalue, r.maxvalue, r.caption, r.serial FROM refrence_range_labdetail r
  WHERE r.id = lab_int(sp_refrence_range_labdetailselect.id) ORDER BY r.serial, r.sn $$;

DROP FUNCTION IF EXISTS sp_refrence_range_labdetailinsert;
CREATE FUNCTION sp_refrence_range_labdetailinsert(servid text DEFAULT NULL, id text DEFAULT NULL,
  minvalue text DEFAULT NULL, maxvalue text DEFAULT NULL, caption text DEFAULT NULL, serial text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO refrence_range_labdetail (servid, id, minvalue, maxvalue, caption, serial)
  VALUES (lab_int($1), lab_int($2), $3, $4, $5, lab_int($6)) $$;

DROP FUNCTION IF EXISTS sp_refrence_range_labdetaildelete;
CREATE FUNCTION sp_refrence_range_labdetaildelete(id text DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  DELETE FROM refrence_range_labdetail WHERE refrence_range_labdetail.id = lab_int($1) $$;

DROP FUNCTION IF EXISTS sp_servicefootnoteupdate;
CREATE FUNCTION sp_servicefootnoteupdate(footnote text DEFAULT NULL, method text DEFAULT NULL, servid text DEFAULT NULL,
  formatted text DEFAULT NULL, lines text DEFAULT NULL, source text DEFAULT NULL, imageupload text DEFAULT NULL,
  machinename text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE service SET footnote = $1, method = $2, formatted = coalesce(lab_bool($4), false), lines = coalesce(lab_int($5), 0),
    source = $6, imageupload = coalesce(lab_bool($7), false), machinename = $8
  WHERE service.servid = lab_int($3) $$;

-- report templates (HospitalEntities)
DROP FUNCTION IF EXISTS sp_reporttemplateselect;
CREATE FUNCTION sp_reporttemplateselect()
RETURNS TABLE(sn int, servid int, refid int, title text, "Report" text, status boolean) LANGUAGE sql AS $$
  SELECT t.sn, t.servid, t.refid, t.title, t.report, t.status FROM report_template t ORDER BY t.sn $$;

DROP FUNCTION IF EXISTS sp_reporttemplateselectbyid;
CREATE FUNCTION sp_reporttemplateselectbyid(sn int DEFAULT NULL)
RETURNS TABLE(sn int, servid int, refid int, title text, "Report" text, status boolean, "SERVNAME" text, referer text)
LANGUAGE sql AS $$
  SELECT t.sn, t.servid, t.refid, t.title, t.report, t.status, s.servname::text, r.referer::text
  FROM report_template t LEFT JOIN service s ON s.servid = t.servid LEFT JOIN referer r ON r.refid = t.refid
  WHERE t.sn = sp_reporttemplateselectbyid.sn $$;

DROP FUNCTION IF EXISTS sp_reporttemplateselectbyservid;
CREATE FUNCTION sp_reporttemplateselectbyservid(servid int DEFAULT NULL)
RETURNS TABLE(sn int, servid int, refid int, title text, "Report" text, status boolean, "REFERER" text)
LANGUAGE sql AS $$
  SELECT t.sn, t.servid, t.refid, t.title, t.report, t.status, r.referer::text
  FROM report_template t LEFT JOIN referer r ON r.refid = t.refid
  WHERE t.servid = sp_reporttemplateselectbyservid.servid ORDER BY t.sn $$;

DROP FUNCTION IF EXISTS sp_reporttemplateinsertupdate;
CREATE FUNCTION sp_reporttemplateinsertupdate(mode text DEFAULT NULL, sn int DEFAULT NULL, servid int DEFAULT NULL,
  refid int DEFAULT NULL, title text DEFAULT NULL, report text DEFAULT NULL, status boolean DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF lower(coalesce(mode, '')) = 'update' THEN
    UPDATE report_template t SET servid = $3, refid = $4, title = $5, report = $6, status = $7 WHERE t.sn = $2;
  ELSE
    INSERT INTO report_template (servid, refid, title, report, status) VALUES ($3, $4, $5, $6, $7);
  END IF;
END $$;

-- bacteria and antibiotics
DROP FUNCTION IF EXISTS sp_bacteriaselect;
CREATE FUNCTION sp_bacteriaselect() RETURNS TABLE(sn int, bacterianame text, result_type text) LANGUAGE sql AS $$
  SELECT b.sn, b.bacterianame::text, b.result_type FROM bacteria b ORDER BY b.bacterianame $$;

DROP FUNCTION IF EXISTS sp_bacteriainsert;
CREATE FUNCTION sp_bacteriainsert(bacterianame text DEFAULT NULL, result_type text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$ INSERT INTO bacteria (bacterianame, result_type) VALUES ($1, $2) $$;

DROP FUNCTION IF EXISTS sp_antibioticsselect;
CREATE FUNCTION sp_antibioticsselect(search text DEFAULT NULL) RETURNS TABLE(sn int, antibiotics text) LANGUAGE sql AS $$
  SELECT a.sn, a.antibiotics::text FROM antibiotics a
  WHERE coalesce(search, '') = '' OR a.antibiotics LIKE '%' || search || '%' ORDER BY a.antibiotics $$;

DROP FUNCTION IF EXISTS sp_antibioticsinsert;
CREATE FUNCTION sp_antibioticsinsert(antibiotics text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$ INSERT INTO antibiotics (antibiotics) VALUES ($1) $$;

-- reports uploaded to the online host (LabWebEntities)
DROP FUNCTION IF EXISTS sp_labwebreportuploadinsert;
CREATE FUNCTION sp_labwebreportuploadinsert(hospid int DEFAULT NULL, inv_no text DEFAULT NULL, pname text DEFAULT NULL,
  address text DEFAULT NULL, telehone text DEFAULT NULL, password text DEFAULT NULL, filenames text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO labwebreportupload (hospid, inv_no, pname, address, telehone, password, filenames)
  VALUES ($1, $2, $3, $4, $5, $6, $7) $$;

DROP FUNCTION IF EXISTS sp_labwebreportuploadselect;
CREATE FUNCTION sp_labwebreportuploadselect()
RETURNS TABLE(sn int, hospid int, inv_no text, pname text, address text, telehone text, password text, filenames text,
  filenames1 text) LANGUAGE sql AS $$
  SELECT u.sn, u.hospid, u.inv_no, u.pname, u.address, u.telehone, u.password, u.filenames, u.filenames1
  FROM labwebreportupload u ORDER BY u.sn $$;

-- ===== Sample collection =====

-- patients by name prefix (Hospital.PatientSearch)
DROP FUNCTION IF EXISTS sp_memberselect;
CREATE FUNCTION sp_memberselect(pname text DEFAULT NULL)
RETURNS TABLE(hospid int, pname text, address text, telephone text) LANGUAGE sql AS $$
  SELECT m.hospid, m.pname::text, m.address, m.telephone FROM member m
  WHERE m.pname LIKE coalesce(sp_memberselect.pname, '') || '%' ORDER BY m.pname, m.hospid $$;

DROP FUNCTION IF EXISTS sp_memberbyhospid;
CREATE FUNCTION sp_memberbyhospid(hospid text DEFAULT NULL)
RETURNS TABLE(hospid int, pname text, address text, telephone text, age int, "ageYMD" text, sex text) LANGUAGE sql AS $$
  SELECT m.hospid, m.pname::text, m.address, m.telephone, m.age, 'Y'::text, m.sex FROM member m
  WHERE m.hospid = lab_int(sp_memberbyhospid.hospid) $$;

-- bills with lab lines not yet collected (sample_collect 0) or already collected (1)
CREATE OR REPLACE VIEW lab_bill_status AS
  SELECT b.inv_no, b.ddate, b.bs_date, b.hospid, m.pname::text AS pname, m.address, m.telephone, m.sex,
    b.age, b.ageymd, b.er, b.labno, b.firm,
    bool_or(NOT r.sample_collected) AS pending, bool_or(r.sample_collected) AS collected
  FROM opdbill b JOIN opdrec r ON r.inv_no = b.inv_no JOIN service s ON s.servid = r.servid AND s.patho
  LEFT JOIN member m ON m.hospid = b.hospid
  GROUP BY b.inv_no, m.hospid;

DROP FUNCTION IF EXISTS sp_opdbillsamplecollectedbyid;
CREATE FUNCTION sp_opdbillsamplecollectedbyid(hospid text DEFAULT NULL, sample_collect text DEFAULT NULL)
RETURNS TABLE(inv_no text, ddate timestamp, bs_date text, hospid int, pname text, address text, telephone text,
  sex text, age int, er boolean) LANGUAGE sql AS $$
  SELECT v.inv_no, v.ddate, v.bs_date, v.hospid, v.pname, v.address, v.telephone, v.sex, v.age, v.er
  FROM lab_bill_status v
  WHERE v.hospid = lab_int(sp_opdbillsamplecollectedbyid.hospid)
    AND CASE WHEN coalesce(lab_bool(sample_collect), false) THEN v.collected ELSE v.pending END
  ORDER BY v.ddate DESC, v.inv_no $$;

DROP FUNCTION IF EXISTS sp_opdbillsamplecollectedbyinvno;
CREATE FUNCTION sp_opdbillsamplecollectedbyinvno(inv_no text DEFAULT NULL, sample_collect text DEFAULT NULL)
RETURNS TABLE(inv_no text, ddate timestamp, bs_date text, hospid int, pname text, address text, telephone text,
  sex text, age int, er boolean) LANGUAGE sql AS $$
  SELECT v.inv_no, v.ddate, v.bs_date, v.hospid, v.pname, v.address, v.telephone, v.sex, v.age, v.er
  FROM lab_bill_status v
  WHERE v.inv_no = sp_opdbillsamplecollectedbyinvno.inv_no
    AND CASE WHEN coalesce(lab_bool(sample_collect), false) THEN v.collected ELSE v.pending END $$;

-- the user's list of such bills over a period. LabFunction sends sample_collect/init/final/userid as strings,
-- HospitalEntities typed, Account.Function.HospitalFunction p_sample_collect/p_sdate (= init)/p_edate (= final)/p_userid.
DROP FUNCTION IF EXISTS sp_opdbillsamplecollectedbydate;
CREATE FUNCTION sp_opdbillsamplecollectedbydate(sample_collect text DEFAULT NULL, init timestamp DEFAULT NULL,
  final timestamp DEFAULT NULL, userid text DEFAULT NULL, p_sample_collect text DEFAULT NULL,
  p_edate timestamp DEFAULT NULL, p_sdate timestamp DEFAULT NULL, p_userid text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE u int := lab_int(coalesce(userid, p_userid));
  c boolean := coalesce(lab_bool(coalesce(sample_collect, p_sample_collect)), false);
  d1 timestamp := date_trunc('day', coalesce(init, p_sdate)); d2 timestamp := date_trunc('day', coalesce(final, p_edate));
BEGIN
  DELETE FROM temp_opdbillsamplecollectedbydate t WHERE t.userid = u;
  INSERT INTO temp_opdbillsamplecollectedbydate (userid, inv_no, ddate, hospid, pname, er)
  SELECT u, v.inv_no, v.ddate, v.hospid, v.pname, v.er FROM lab_bill_status v
  WHERE v.ddate >= d1 AND v.ddate < d2 + interval '1 day' AND CASE WHEN c THEN v.collected ELSE v.pending END;
END $$;

-- er 1: emergency bills only
DROP FUNCTION IF EXISTS sp_temp_opdbillsamplecollectedbydateselect;
CREATE FUNCTION sp_temp_opdbillsamplecollectedbydateselect(userid text DEFAULT NULL, search text DEFAULT NULL,
  er int DEFAULT NULL)
RETURNS TABLE(inv_no text, ddate timestamp, hospid int, pname text, er boolean) LANGUAGE sql AS $$
  SELECT t.inv_no, t.ddate, t.hospid, t.pname, t.er FROM temp_opdbillsamplecollectedbydate t
  WHERE t.userid = lab_int(sp_temp_opdbillsamplecollectedbydateselect.userid)
    AND (coalesce(sp_temp_opdbillsamplecollectedbydateselect.er, 0) <> 1 OR t.er)
    AND (coalesce(search, '') = '' OR t.pname ILIKE search || '%' OR t.inv_no ILIKE '%' || search || '%')
  ORDER BY t.ddate, t.inv_no $$;

-- the user's list of a bill's lab lines still waiting for their sample
DROP FUNCTION IF EXISTS sp_temp_testreqsamplecollectinsert;
CREATE FUNCTION sp_temp_testreqsamplecollectinsert(userid text DEFAULT NULL, inv_no text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM temp_testreqsamplecollect t WHERE t.userid = lab_int($1);
  INSERT INTO temp_testreqsamplecollect (userid, sn, inv_no, servid, servname, grpid, groupname, selected)
  SELECT lab_int($1), r.sn, r.inv_no, r.servid, s.servname, s.grpid, g.groupname, false
  FROM opdrec r JOIN service s ON s.servid = r.servid AND s.patho LEFT JOIN labgroup g ON g.grpid = s.grpid
  WHERE r.inv_no = $2 AND NOT r.sample_collected $$;

DROP FUNCTION IF EXISTS sp_temp_testreqsamplecollectupdate;
CREATE FUNCTION sp_temp_testreqsamplecollectupdate(sn text DEFAULT NULL, userid text DEFAULT NULL,
  selected text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE temp_testreqsamplecollect t SET selected = coalesce(lab_bool($3), false)
  WHERE t.userid = lab_int($2) AND t.sn = lab_int($1) $$;

-- selected '' : every line, else the lines with that tick
DROP FUNCTION IF EXISTS sp_temp_testreqsamplecollectselect;
CREATE FUNCTION sp_temp_testreqsamplecollectselect(userid text DEFAULT NULL, selected text DEFAULT NULL)
RETURNS TABLE(selected boolean, sn int, inv_no text, servid int, servname text, grpid int, groupname text)
LANGUAGE sql AS $$
  SELECT t.selected, t.sn, t.inv_no, t.servid, t.servname, t.grpid, t.groupname FROM temp_testreqsamplecollect t
  WHERE t.userid = lab_int($1) AND (lab_bool($2) IS NULL OR t.selected = lab_bool($2))
  ORDER BY t.grpid, t.sn $$;

DROP FUNCTION IF EXISTS sp_sample_collectioninsert;
CREATE FUNCTION sp_sample_collectioninsert(fy text DEFAULT NULL, firm text DEFAULT NULL, inv_no text DEFAULT NULL,
  undostatus text DEFAULT NULL, sample_date timestamp DEFAULT NULL, userid text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO sample_collection (fy, firm, inv_no, undostatus, sample_date, userid)
  VALUES ($1, lab_int($2), $3, coalesce(lab_bool($4), false), coalesce($5, now()), lab_int($6)) $$;

-- collects the lines the user ticked: a department's sample of a bill keeps one number, the next of that department
DROP FUNCTION IF EXISTS sp_opdrecsamplecollectedupdate;
CREATE FUNCTION sp_opdrecsamplecollectedupdate(userid text DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $$
DECLARE u int := lab_int(userid); t record; sno text; d timestamp;
BEGIN
  FOR t IN SELECT DISTINCT x.inv_no, x.grpid FROM temp_testreqsamplecollect x WHERE x.userid = u AND x.selected LOOP
    SELECT max(r.sample_no) INTO sno FROM opdrec r JOIN service s ON s.servid = r.servid
    WHERE r.inv_no = t.inv_no AND s.grpid IS NOT DISTINCT FROM t.grpid AND r.sample_collected;
    IF sno IS NULL THEN
      SELECT (coalesce(max(lab_int(r.sample_no)), 0) + 1)::text INTO sno FROM opdrec r JOIN service s ON s.servid = r.servid
      WHERE s.grpid IS NOT DISTINCT FROM t.grpid AND r.sample_no ~ '^[0-9]+$';
    END IF;
    SELECT c.sample_date INTO d FROM sample_collection c WHERE c.inv_no = t.inv_no AND NOT c.undostatus
    ORDER BY c.sn DESC LIMIT 1;
    UPDATE opdrec r SET sample_collected = true, sample_no = sno, sample_date = coalesce(d, now()), sample_userid = u
    FROM temp_testreqsamplecollect x
    WHERE x.userid = u AND x.selected AND x.inv_no = t.inv_no AND x.grpid IS NOT DISTINCT FROM t.grpid AND r.sn = x.sn;
  END LOOP;
  DELETE FROM temp_testreqsamplecollect x WHERE x.userid = u AND x.selected;
END $$;

-- lines by collected status in a period (collected: by sample date, else by bill date)
DROP FUNCTION IF EXISTS sp_opdrecsamplecollected;
CREATE FUNCTION sp_opdrecsamplecollected(sample_collected text DEFAULT NULL, search text DEFAULT NULL,
  init timestamp DEFAULT NULL, final timestamp DEFAULT NULL)
RETURNS TABLE(sn int, inv_no text, ddate timestamp, hospid int, pname text, servname text, groupname text, grpid int,
  sample_no text, sample_date timestamp, username text) LANGUAGE sql AS $$
  SELECT r.sn, r.inv_no, b.ddate, b.hospid, m.pname::text, s.servname::text, g.groupname::text, s.grpid, r.sample_no,
    r.sample_date, u.username::text
  FROM opdrec r JOIN opdbill b ON b.inv_no = r.inv_no JOIN service s ON s.servid = r.servid AND s.patho
  LEFT JOIN labgroup g ON g.grpid = s.grpid LEFT JOIN member m ON m.hospid = b.hospid
  LEFT JOIN userlist u ON u.userid = r.sample_userid
  WHERE r.sample_collected = coalesce(lab_bool(sp_opdrecsamplecollected.sample_collected), false)
    AND coalesce(r.sample_date, b.ddate) >= date_trunc('day', init)
    AND coalesce(r.sample_date, b.ddate) < date_trunc('day', final) + interval '1 day'
    AND (coalesce(search, '') = '' OR m.pname ILIKE search || '%' OR r.inv_no ILIKE '%' || search || '%')
  ORDER BY r.inv_no, s.grpid, r.sn $$;

-- undoes a collection: the line sn, or with tag '1' every line of the bill
DROP FUNCTION IF EXISTS sp_opdrecsamplecollectedreverseupdate;
CREATE FUNCTION sp_opdrecsamplecollectedreverseupdate(inv_no text DEFAULT NULL, sn text DEFAULT NULL,
  tag text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE opdrec r SET sample_collected = false, sample_no = NULL, sample_date = NULL, sample_userid = NULL
  WHERE r.inv_no = $1 AND NOT r.done AND (coalesce(lab_bool($3), false) OR r.sn = lab_int($2)) $$;

-- a bill's samples: one number a department
DROP FUNCTION IF EXISTS sp_opdrecsampleno;
CREATE FUNCTION sp_opdrecsampleno(inv_no text DEFAULT NULL)
RETURNS TABLE(grpid int, groupname text, sample_no text) LANGUAGE sql AS $$
  SELECT DISTINCT s.grpid, g.groupname::text, r.sample_no
  FROM opdrec r JOIN service s ON s.servid = r.servid LEFT JOIN labgroup g ON g.grpid = s.grpid
  WHERE r.inv_no = $1 AND r.sample_collected ORDER BY s.grpid $$;

-- barcode labels: one a collected line of the bill (a department and sample when given)
DROP FUNCTION IF EXISTS sp_opdbillbarcodeselect;
CREATE FUNCTION sp_opdbillbarcodeselect(inv_no text DEFAULT NULL, grpid text DEFAULT NULL, sample_no text DEFAULT NULL,
  itemid text DEFAULT NULL, type text DEFAULT NULL)
RETURNS TABLE(barcode text, inv_no text, hospid int, pname text, "SEX" text, age int, ymd text, groupname text,
  grpid int, servname text, sample_no text, labno text) LANGUAGE sql AS $$
  SELECT r.sample_no, b.inv_no, b.hospid, m.pname::text, m.sex, b.age, b.ageymd, g.groupname::text, s.grpid,
    s.servname::text, r.sample_no, b.labno
  FROM opdbill b JOIN opdrec r ON r.inv_no = b.inv_no JOIN service s ON s.servid = r.servid
  LEFT JOIN labgroup g ON g.grpid = s.grpid LEFT JOIN member m ON m.hospid = b.hospid
  WHERE b.inv_no = $1 AND r.sample_collected
    AND (coalesce(lab_int($2), 0) = 0 OR s.grpid = lab_int($2))
    AND (coalesce($3, '') = '' OR r.sample_no = $3)
  ORDER BY s.grpid, r.sn $$;

-- one label a bill when every department shares the sample number
DROP FUNCTION IF EXISTS sp_opdbillbarcodeselectsingle;
CREATE FUNCTION sp_opdbillbarcodeselectsingle(inv_no text DEFAULT NULL, grpid text DEFAULT NULL,
  sample_no text DEFAULT NULL)
RETURNS TABLE(barcode text, inv_no text, hospid int, pname text, "SEX" text, age int, ymd text, groupname text,
  grpid int, servname text, sample_no text, labno text) LANGUAGE sql AS $$
  SELECT x.barcode, x.inv_no, x.hospid, x.pname, x."SEX", x.age, x.ymd, x.groupname, x.grpid,
    string_agg(x.servname, ', ') OVER (), x.sample_no, x.labno
  FROM sp_opdbillbarcodeselect($1, NULL, $3) x LIMIT 1 $$;

DROP FUNCTION IF EXISTS sp_opdbilllabnoupdate;
CREATE FUNCTION sp_opdbilllabnoupdate(labno text DEFAULT NULL, inv_no text DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  UPDATE opdbill b SET labno = $1 WHERE b.inv_no = $2 $$;
