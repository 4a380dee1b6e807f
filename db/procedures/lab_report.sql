-- Lab test entry, verification and report (Lab.LabReportEntryfrm): a user's working lists, results, culture
-- findings, done/verified/reported marks, and the report procedures. Tables of lab.sql.

-- a user's list of collected requests: one row per bill and lab department
CREATE TABLE IF NOT EXISTS temp_labreportentry (
  userid int NOT NULL, inv_no text NOT NULL, grpid int NOT NULL, groupname text, ddate timestamp, hospid int,
  pname text, sex text, age int, telephone text, labno text, sample_no text, er boolean, footer text, tests int,
  done boolean, verified boolean, reported boolean, PRIMARY KEY (userid, inv_no, grpid));
-- a user's result rows of the request being entered
CREATE TABLE IF NOT EXISTS temp_testreqreportentry (
  userid int NOT NULL, sn1 int NOT NULL, inv_no text, servid int, servname text, serial int, particular text,
  result text, minvalue text, maxvalue text, datatype int, unit text, remarks text, title boolean, formatted boolean,
  lines int, method text, master_servid int, done boolean, lab_params_check int, setupserial int, specialrange text,
  tag boolean, grpid int, servidserial int, id int, imageupload boolean, flag text, PRIMARY KEY (userid, sn1));
-- the services a user selected for the report
CREATE TABLE IF NOT EXISTS temp_testreqreport (userid int NOT NULL, servid int NOT NULL, PRIMARY KEY (userid, servid));

-- ===== Entry =====

-- the collected requests of a period (bill dates init..final) in a department (grpid 0: all)
DROP FUNCTION IF EXISTS sp_temp_labreportentryinsert;
CREATE FUNCTION sp_temp_labreportentryinsert(init text DEFAULT NULL, final text DEFAULT NULL, userid text DEFAULT NULL,
  grpid int DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  DELETE FROM temp_labreportentry t WHERE t.userid = lab_int(sp_temp_labreportentryinsert.userid);
  INSERT INTO temp_labreportentry
  SELECT lab_int(sp_temp_labreportentryinsert.userid), b.inv_no, s.grpid, max(g.groupname), max(b.ddate), max(b.hospid),
    max(m.pname), max(m.sex), max(coalesce(b.age, m.age)), max(m.telephone), max(b.labno), min(r.sample_no),
    bool_or(b.er), max(b.footer), count(*), bool_and(r.done), bool_and(r.verified), bool_and(r.reported)
  FROM opdrec r JOIN opdbill b ON b.inv_no = r.inv_no JOIN service s ON s.servid = r.servid
    LEFT JOIN labgroup g ON g.grpid = s.grpid LEFT JOIN member m ON m.hospid = b.hospid
  WHERE r.sample_collected AND s.patho AND s.grpid IS NOT NULL
    AND b.ddate >= init::timestamp::date AND b.ddate < final::timestamp::date + 1
    AND (coalesce(sp_temp_labreportentryinsert.grpid, 0) = 0 OR s.grpid = sp_temp_labreportentryinsert.grpid)
  GROUP BY b.inv_no, s.grpid $$;

-- the list; search: invoice, lab number, patient name or hospital id; er 1: emergency bills only
DROP FUNCTION IF EXISTS sp_temp_labreportentryselect;
CREATE FUNCTION sp_temp_labreportentryselect(search text DEFAULT NULL, userid text DEFAULT NULL, er int DEFAULT NULL)
RETURNS TABLE(inv_no text, grpid int, groupname text, ddate timestamp, hospid int, pname text, sex text, age int,
  telephone text, labno text, sample_no text, footer text, tests int, done boolean, verified boolean, reported boolean)
LANGUAGE sql AS $$
  SELECT t.inv_no, t.grpid, t.groupname, t.ddate, t.hospid, t.pname, t.sex, t.age, t.telephone, t.labno, t.sample_no,
    t.footer, t.tests, t.done, t.verified, t.reported
  FROM temp_labreportentry t
  WHERE t.userid = lab_int(sp_temp_labreportentryselect.userid) AND (coalesce(sp_temp_labreportentryselect.er, 0) = 0 OR t.er)
    AND (coalesce(search, '') = '' OR t.inv_no ILIKE '%' || search || '%' OR t.labno ILIKE '%' || search || '%'
      OR t.pname ILIKE '%' || search || '%' OR t.hospid::text = search)
  ORDER BY t.ddate, t.inv_no, t.groupname $$;

-- the result rows of a request's collected tests for the user (rows made from the parameters when missing,
-- with the parameters' reference ranges)
DROP FUNCTION IF EXISTS sp_testreqallbyid;
CREATE FUNCTION sp_testreqallbyid(inv_no text DEFAULT NULL, userid text DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  WITH ins AS (
    INSERT INTO testreq (id, ddate, inv_no, hospid, servid, particular, sex, minvalue, maxvalue, unit, datatype,
      minday, maxday, age, serial, specialrange, lab_params_check, detail, range, minmonth, minyear, maxmonth, maxyear)
    SELECT d.sn, b.ddate, r.inv_no, b.hospid, r.servid, d.particular, d.sex, d.minvalue, d.maxvalue, d.unit, d.datatype,
      d.minday, d.maxday, d.age, d.serial, d.specialrange, d.lab_params_check, d.detail, d.range, d.minmonth, d.minyear,
      d.maxmonth, d.maxyear
    FROM opdrec r JOIN opdbill b ON b.inv_no = r.inv_no JOIN labdetail d ON d.servid = r.servid AND NOT d.inactive
      LEFT JOIN member m ON m.hospid = b.hospid
    WHERE r.inv_no = sp_testreqallbyid.inv_no AND r.sample_collected
      AND NOT EXISTS (SELECT 1 FROM testreq q WHERE q.inv_no = r.inv_no AND q.servid = r.servid)
      AND (coalesce(d.sex, '') = '' OR upper(d.sex) IN ('B', 'BOTH') OR upper(left(d.sex, 1)) = upper(left(m.sex, 1)))
    RETURNING sn, inv_no, servid, id)
  INSERT INTO refrence_range_detail (sn, inv_no, servid, id, minvalue, maxvalue, caption, serial)
  SELECT i.sn, i.inv_no, i.servid, x.id, x.minvalue, x.maxvalue, x.caption, x.serial
  FROM ins i JOIN refrence_range_labdetail x ON x.id = i.id;
  DELETE FROM temp_testreqreportentry t WHERE t.userid = lab_int(sp_testreqallbyid.userid);
  INSERT INTO temp_testreqreportentry
  SELECT lab_int(sp_testreqallbyid.userid), q.sn, q.inv_no, q.servid, s.servname, q.serial, q.particular, q.result,
    q.minvalue, q.maxvalue, q.datatype, q.unit, q.remarks, false, s.formatted, s.lines, s.method, q.servid, r.done,
    q.lab_params_check, q.serial, q.specialrange, false, s.grpid, s.serial, q.id, s.imageupload, q.flag
  FROM testreq q JOIN opdrec r ON r.inv_no = q.inv_no AND r.servid = q.servid AND r.sample_collected
    JOIN service s ON s.servid = q.servid
  WHERE q.inv_no = sp_testreqallbyid.inv_no $$;

-- the user's result rows of a department (grpid 0: all)
DROP TYPE IF EXISTS t_temp_testreqreportentryselectbyuseridgrpid CASCADE;
CREATE TYPE t_temp_testreqreportentryselectbyuseridgrpid AS (sn1 int, servid int, servname text, serial int, particular text, result text, minvalue text,
  maxvalue text, datatype int, userid int, unit text, remarks text, title boolean, formatted boolean, lines int,
  method text, master_servid int, done boolean, lab_params_check int, setupserial int, specialrange text, tag boolean,
  grpid int, servidserial int, id int, imageupload boolean, inv_no text, flag text);
DROP FUNCTION IF EXISTS sp_temp_testreqreportentryselectbyuseridgrpid;
CREATE FUNCTION sp_temp_testreqreportentryselectbyuseridgrpid(userid int DEFAULT NULL, grpid int DEFAULT NULL)
RETURNS SETOF t_temp_testreqreportentryselectbyuseridgrpid
LANGUAGE sql AS $$
  SELECT t.sn1, t.servid, t.servname, coalesce(t.serial, 0), t.particular, t.result, t.minvalue, t.maxvalue,
    coalesce(t.datatype, 0), t.userid, t.unit, t.remarks, t.title, t.formatted, t.lines, t.method, t.master_servid,
    t.done, t.lab_params_check, coalesce(t.setupserial, 0), t.specialrange, t.tag, t.grpid,
    coalesce(t.servidserial, 0), coalesce(t.id, 0), t.imageupload, t.inv_no, t.flag
  FROM temp_testreqreportentry t
  WHERE t.userid = sp_temp_testreqreportentryselectbyuseridgrpid.userid
    AND (coalesce(sp_temp_testreqreportentryselectbyuseridgrpid.grpid, 0) = 0
      OR t.grpid = sp_temp_testreqreportentryselectbyuseridgrpid.grpid)
  ORDER BY t.servidserial, t.servid, t.serial, t.sn1 $$;

-- a result (fieldname result, the default) with its flag, on result row sn
DROP FUNCTION IF EXISTS sp_testreqqueryupdate;
CREATE FUNCTION sp_testreqqueryupdate(result text DEFAULT NULL, inv_no text DEFAULT NULL, flag text DEFAULT NULL,
  sn text DEFAULT NULL, result_id text DEFAULT NULL, servid text DEFAULT NULL, fieldname text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF lower(coalesce(nullif(fieldname, ''), 'result')) <> 'result' THEN
    RAISE EXCEPTION 'sp_TestReqQueryUpdate: unknown field %', fieldname;
  END IF;
  UPDATE testreq q SET result = sp_testreqqueryupdate.result, flag = nullif(sp_testreqqueryupdate.flag, ''),
    abnormal = coalesce(sp_testreqqueryupdate.flag, '') <> '', result_id = nullif(sp_testreqqueryupdate.result_id, '')
  WHERE q.inv_no = sp_testreqqueryupdate.inv_no AND q.sn = lab_int(sp_testreqqueryupdate.sn);
  UPDATE temp_testreqreportentry t SET result = sp_testreqqueryupdate.result, flag = nullif(sp_testreqqueryupdate.flag, '')
  WHERE t.inv_no = sp_testreqqueryupdate.inv_no AND t.sn1 = lab_int(sp_testreqqueryupdate.sn);
END $$;

-- the remarks (fieldname remarks, the default) of result row sn
DROP FUNCTION IF EXISTS sp_testreqremarksupdate;
CREATE FUNCTION sp_testreqremarksupdate(inv_no text DEFAULT NULL, sn text DEFAULT NULL, remarks text DEFAULT NULL,
  fieldname text DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF lower(coalesce(nullif(fieldname, ''), 'remarks')) <> 'remarks' THEN
    RAISE EXCEPTION 'sp_TestReqRemarksUpdate: unknown field %', fieldname;
  END IF;
  UPDATE testreq q SET remarks = sp_testreqremarksupdate.remarks
  WHERE q.inv_no = sp_testreqremarksupdate.inv_no AND q.sn = lab_int(sp_testreqremarksupdate.sn);
  UPDATE temp_testreqreportentry t SET remarks = sp_testreqremarksupdate.remarks
  WHERE t.inv_no = sp_testreqremarksupdate.inv_no AND t.sn1 = lab_int(sp_testreqremarksupdate.sn);
END $$;

DROP FUNCTION IF EXISTS sp_opdrectestnoteupdate;
CREATE FUNCTION sp_opdrectestnoteupdate(inv_no text DEFAULT NULL, servid text DEFAULT NULL, testnote text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE opdrec r SET testnote = sp_opdrectestnoteupdate.testnote
  WHERE r.inv_no = sp_opdrectestnoteupdate.inv_no AND r.servid = lab_int(sp_opdrectestnoteupdate.servid) $$;

DROP FUNCTION IF EXISTS sp_opdrectestnote;
CREATE FUNCTION sp_opdrectestnote(inv_no text DEFAULT NULL, servid text DEFAULT NULL)
RETURNS TABLE(testnote text) LANGUAGE sql AS $$
  SELECT r.testnote FROM opdrec r WHERE r.inv_no = sp_opdrectestnote.inv_no AND r.servid = lab_int(sp_opdrectestnote.servid) $$;

DROP FUNCTION IF EXISTS sp_opdbillfootnoteupdate;
CREATE FUNCTION sp_opdbillfootnoteupdate(inv_no text DEFAULT NULL, footer text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE opdbill b SET footer = sp_opdbillfootnoteupdate.footer WHERE b.inv_no = sp_opdbillfootnoteupdate.inv_no;
  UPDATE temp_labreportentry t SET footer = sp_opdbillfootnoteupdate.footer WHERE t.inv_no = sp_opdbillfootnoteupdate.inv_no $$;

-- the bill's header with its patient
DROP FUNCTION IF EXISTS sp_opdbillbyid;
CREATE FUNCTION sp_opdbillbyid(inv_no text DEFAULT NULL)
RETURNS TABLE(hospid int, pname text, address text, telephone text, email text, age int, sex text, "ageYMD" text,
  labno text, ddate timestamp, bs_date text, pathologist text, technician text, assistant text, referer text)
LANGUAGE sql AS $$
  SELECT b.hospid, m.pname::text, m.address, m.telephone, b.email, coalesce(b.age, m.age), m.sex, b.ageymd, b.labno,
    b.ddate, coalesce(b.bs_date, c.bs_date), b.pathologist, b.technician, b.assistant, f.referer::text
  FROM opdbill b LEFT JOIN member m ON m.hospid = b.hospid LEFT JOIN referer f ON f.refid = b.refid
    LEFT JOIN calendar c ON c.ad_date = date_trunc('day', b.ddate)
  WHERE b.inv_no = sp_opdbillbyid.inv_no $$;

-- ===== Culture tests =====

DROP FUNCTION IF EXISTS sp_testreqbacterialupdate;
CREATE FUNCTION sp_testreqbacterialupdate(inv_no text DEFAULT NULL, sn int DEFAULT NULL, bacterial_growth boolean DEFAULT NULL,
  isolated_bacteria text DEFAULT NULL, growth_pattern text DEFAULT NULL, remarks text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE testreq q SET bacterial_growth = sp_testreqbacterialupdate.bacterial_growth,
    isolated_bacteria = sp_testreqbacterialupdate.isolated_bacteria,
    growth_pattern = sp_testreqbacterialupdate.growth_pattern, remarks = sp_testreqbacterialupdate.remarks
  WHERE q.inv_no = sp_testreqbacterialupdate.inv_no AND q.sn = sp_testreqbacterialupdate.sn $$;

DROP FUNCTION IF EXISTS sp_testreqselectbyid;
CREATE FUNCTION sp_testreqselectbyid(inv_no text DEFAULT NULL, sn int DEFAULT NULL)
RETURNS TABLE(minyear double precision, minmonth double precision, maxyear double precision, maxmonth double precision,
  "SN" int, "ID" int, "DDATE" timestamp, "INV_NO" text, "HOSPID" int, "SERVID" int, "PARTICULAR" text, "SEX" text,
  "MINVALUE" text, "MAXVALUE" text, "UNIT" text, "DATATYPE" int, "MINDAY" double precision, "MAXDAY" double precision,
  "RESULT" text, "AGE" boolean, "DONE" boolean, "ABNORMAL" boolean, hospid1 int, serial int, remarks text, flag text,
  specialrange text, bacterial_growth boolean, isolated_bacteria text, growth_pattern text, "PNAME" text, "SERVNAME" text)
LANGUAGE sql AS $$
  SELECT q.minyear, q.minmonth, q.maxyear, q.maxmonth, q.sn, q.id, q.ddate, q.inv_no, q.hospid, q.servid, q.particular,
    q.sex, q.minvalue, q.maxvalue, q.unit, q.datatype, q.minday, q.maxday, q.result, q.age, q.done, q.abnormal, q.hospid,
    q.serial, q.remarks, q.flag, q.specialrange, q.bacterial_growth, q.isolated_bacteria, q.growth_pattern,
    m.pname::text, s.servname::text
  FROM testreq q LEFT JOIN member m ON m.hospid = q.hospid LEFT JOIN service s ON s.servid = q.servid
  WHERE q.inv_no = sp_testreqselectbyid.inv_no AND q.sn = sp_testreqselectbyid.sn $$;

-- antibiotic sensitivity lines of a bill's test (type: Sensitive, Resistant, Intermediate)
DROP FUNCTION IF EXISTS sp_antibioticslistinsert;
CREATE FUNCTION sp_antibioticslistinsert(inv_no text DEFAULT NULL, servid text DEFAULT NULL, antibiotics text DEFAULT NULL,
  type text DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  INSERT INTO antibioticslist (inv_no, servid, antibiotics, type)
  VALUES (sp_antibioticslistinsert.inv_no, lab_int(sp_antibioticslistinsert.servid), sp_antibioticslistinsert.antibiotics,
    sp_antibioticslistinsert.type) $$;

DROP TYPE IF EXISTS t_antibioticslistselect CASCADE;
CREATE TYPE t_antibioticslistselect AS (inv_no text, servid int, antibiotics text, type text, sn int);
DROP FUNCTION IF EXISTS sp_antibioticslistselect;
CREATE FUNCTION sp_antibioticslistselect(inv_no text DEFAULT NULL, servid text DEFAULT NULL)
RETURNS SETOF t_antibioticslistselect LANGUAGE sql AS $$
  SELECT a.inv_no, a.servid, a.antibiotics, a.type, a.sn FROM antibioticslist a
  WHERE a.inv_no = sp_antibioticslistselect.inv_no AND a.servid = lab_int(sp_antibioticslistselect.servid)
  ORDER BY a.sn $$;

DROP FUNCTION IF EXISTS sp_antibioticslistdelete;
CREATE FUNCTION sp_antibioticslistdelete(inv_no text DEFAULT NULL, sn int DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  DELETE FROM antibioticslist a WHERE a.inv_no = sp_antibioticslistdelete.inv_no AND a.sn = sp_antibioticslistdelete.sn $$;

-- ===== Done, verified, reported =====

DROP FUNCTION IF EXISTS sp_opdrecdoneupdatebyid;
CREATE FUNCTION sp_opdrecdoneupdatebyid(inv_no text DEFAULT NULL, servid text DEFAULT NULL, userid text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE opdrec r SET done = true, result_userid = lab_int(sp_opdrecdoneupdatebyid.userid), result_datetime = now()
  WHERE r.inv_no = sp_opdrecdoneupdatebyid.inv_no AND r.servid = lab_int(sp_opdrecdoneupdatebyid.servid) AND r.sample_collected;
  UPDATE testreq q SET done = true, userid = lab_int(sp_opdrecdoneupdatebyid.userid)
  WHERE q.inv_no = sp_opdrecdoneupdatebyid.inv_no AND q.servid = lab_int(sp_opdrecdoneupdatebyid.servid) $$;

DROP FUNCTION IF EXISTS sp_opdrecdoneallupdatebyid;
CREATE FUNCTION sp_opdrecdoneallupdatebyid(inv_no text DEFAULT NULL, userid text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  SELECT sp_opdrecdoneupdatebyid(r.inv_no, r.servid::text, sp_opdrecdoneallupdatebyid.userid)
  FROM opdrec r JOIN service s ON s.servid = r.servid
  WHERE r.inv_no = sp_opdrecdoneallupdatebyid.inv_no AND r.sample_collected AND s.patho AND NOT r.done $$;

DROP FUNCTION IF EXISTS sp_opdrecverfiedupdatebyid;
CREATE FUNCTION sp_opdrecverfiedupdatebyid(inv_no text DEFAULT NULL, servid text DEFAULT NULL, userid text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE opdrec r SET verified = true, verify_userid = lab_int(sp_opdrecverfiedupdatebyid.userid), verify_datetime = now()
  WHERE r.inv_no = sp_opdrecverfiedupdatebyid.inv_no AND r.servid = lab_int(sp_opdrecverfiedupdatebyid.servid) AND r.done $$;

-- the pathologist (fieldname pathologist, technician or assistant: a referer id) of the lines the user verified
DROP TYPE IF EXISTS t_opdrecpathologistupdate CASCADE;
CREATE TYPE t_opdrecpathologistupdate AS (inv_no text, servid int);
DROP FUNCTION IF EXISTS sp_opdrecpathologistupdate;
CREATE FUNCTION sp_opdrecpathologistupdate(pathologist_id text DEFAULT NULL, inv_no text DEFAULT NULL,
  fieldname text DEFAULT NULL, userid text DEFAULT NULL)
RETURNS SETOF t_opdrecpathologistupdate LANGUAGE plpgsql AS $$
BEGIN
  IF lower(coalesce(fieldname, '')) NOT IN ('pathologist', 'technician', 'assistant') THEN
    RAISE EXCEPTION 'sp_opdrecPathologistUpdate: unknown field %', fieldname;
  END IF;
  RETURN QUERY EXECUTE format('UPDATE opdrec r SET %I = $1 WHERE r.inv_no = $2 AND r.verified AND r.verify_userid = $3
    RETURNING r.inv_no, r.servid', lower(fieldname))
    USING lab_int(pathologist_id), sp_opdrecpathologistupdate.inv_no, lab_int(userid);
END $$;

-- reported: the verified lines (forcely 1: the done lines too)
DROP FUNCTION IF EXISTS sp_opdrecreportedbyupdate;
CREATE FUNCTION sp_opdrecreportedbyupdate(inv_no text DEFAULT NULL, userid text DEFAULT NULL, forcely int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE opdrec r SET reported = true, report_userid = lab_int(sp_opdrecreportedbyupdate.userid), report_datetime = now()
  WHERE r.inv_no = sp_opdrecreportedbyupdate.inv_no AND (r.verified OR (coalesce(forcely, 0) <> 0 AND r.done)) $$;

-- ===== Report selection and reports =====

DROP FUNCTION IF EXISTS sp_temptestreqreportdelete;
CREATE FUNCTION sp_temptestreqreportdelete(userid text DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  DELETE FROM temp_testreqreport t WHERE t.userid = lab_int(sp_temptestreqreportdelete.userid) $$;

-- every service of a department into the user's report selection
DROP FUNCTION IF EXISTS sp_temptestreqreportinsertbygrpid;
CREATE FUNCTION sp_temptestreqreportinsertbygrpid(grpid text DEFAULT NULL, userid text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO temp_testreqreport (userid, servid)
  SELECT lab_int(sp_temptestreqreportinsertbygrpid.userid), s.servid FROM service s
  WHERE s.grpid = lab_int(sp_temptestreqreportinsertbygrpid.grpid) OR coalesce(lab_int(sp_temptestreqreportinsertbygrpid.grpid), 0) = 0
  ON CONFLICT DO NOTHING $$;

-- report lines of a bill: done '1' only the done tests; selected '1'/'True' only the user's selected services;
-- contact is printed as given; grouping 'True' orders by department first
DROP TYPE IF EXISTS t_testreqnewreport CASCADE;
CREATE TYPE t_testreqnewreport AS (inv_no text, ddate timestamp, bs_date text, labno text, hospid int, pname text, address text,
  telephone text, sex text, age int, ageymd text, referer text, contact text, grpid int, groupname text, servid int,
  servname text, method text, footnote text, footer text, testnote text, sn int, serial int, particular text,
  result text, flag text, minvalue text, maxvalue text, unit text, specialrange text, remarks text,
  bacterial_growth boolean, isolated_bacteria text, growth_pattern text, sample_no text, sample_date timestamp,
  report_datetime timestamp, result_username text, verify_username text, pathologist text);
DROP FUNCTION IF EXISTS sp_testreqnewreport;
CREATE FUNCTION sp_testreqnewreport(inv_no text DEFAULT NULL, contact text DEFAULT NULL, userid text DEFAULT NULL,
  selected text DEFAULT NULL, done text DEFAULT NULL, "grouping" text DEFAULT NULL)
RETURNS SETOF t_testreqnewreport
LANGUAGE sql AS $$
  SELECT b.inv_no, b.ddate, coalesce(b.bs_date, c.bs_date), b.labno, b.hospid, m.pname::text, m.address, m.telephone,
    m.sex, coalesce(b.age, m.age), b.ageymd, f.referer::text, sp_testreqnewreport.contact, s.grpid, g.groupname::text,
    s.servid, s.servname::text, s.method, s.footnote, b.footer, r.testnote, q.sn, q.serial, q.particular, q.result,
    q.flag, q.minvalue, q.maxvalue, q.unit, q.specialrange, q.remarks, q.bacterial_growth, q.isolated_bacteria,
    q.growth_pattern, r.sample_no, r.sample_date, r.report_datetime, ru.username::text, vu.username::text, p.referer::text
  FROM testreq q JOIN opdbill b ON b.inv_no = q.inv_no JOIN opdrec r ON r.inv_no = q.inv_no AND r.servid = q.servid
    JOIN service s ON s.servid = q.servid LEFT JOIN labgroup g ON g.grpid = s.grpid
    LEFT JOIN member m ON m.hospid = b.hospid LEFT JOIN referer f ON f.refid = b.refid
    LEFT JOIN referer p ON p.refid = r.pathologist LEFT JOIN userlist ru ON ru.userid = r.result_userid
    LEFT JOIN userlist vu ON vu.userid = r.verify_userid LEFT JOIN calendar c ON c.ad_date = date_trunc('day', b.ddate)
  WHERE q.inv_no = sp_testreqnewreport.inv_no AND (coalesce(lab_bool(sp_testreqnewreport.done), false) = false OR r.done)
    AND (coalesce(lab_bool(selected), false) = false OR EXISTS (SELECT 1 FROM temp_testreqreport t
      WHERE t.userid = lab_int(sp_testreqnewreport.userid) AND t.servid = q.servid))
  ORDER BY CASE WHEN coalesce(lab_bool(sp_testreqnewreport."grouping"), false) THEN g.serial END, CASE WHEN coalesce(lab_bool(sp_testreqnewreport."grouping"), false)
    THEN g.groupname END, s.serial, s.servid, q.serial, q.sn $$;

-- subreport TestNote: the notes of the reported tests
DROP TYPE IF EXISTS t_opdrectestnameselect CASCADE;
CREATE TYPE t_opdrectestnameselect AS (inv_no text, servid int, servname text, grpid int, testnote text);
DROP FUNCTION IF EXISTS sp_opdrectestnameselect;
CREATE FUNCTION sp_opdrectestnameselect(inv_no text DEFAULT NULL, userid text DEFAULT NULL, selected text DEFAULT NULL)
RETURNS SETOF t_opdrectestnameselect LANGUAGE sql AS $$
  SELECT r.inv_no, r.servid, s.servname::text, s.grpid, r.testnote
  FROM opdrec r JOIN service s ON s.servid = r.servid
  WHERE r.inv_no = sp_opdrectestnameselect.inv_no AND s.patho AND r.sample_collected
    AND (coalesce(lab_bool(selected), false) = false OR EXISTS (SELECT 1 FROM temp_testreqreport t
      WHERE t.userid = lab_int(sp_opdrectestnameselect.userid) AND t.servid = r.servid))
  ORDER BY s.serial, r.servid $$;

-- subreports AntibioticsList / AntibioticListNew: the antibiotic lines of the bill
DROP TYPE IF EXISTS t_antibioticslistselect1 CASCADE;
CREATE TYPE t_antibioticslistselect1 AS (inv_no text, servid int, servname text, antibiotics text, type text, sn int);
DROP FUNCTION IF EXISTS sp_antibioticslistselect1;
CREATE FUNCTION sp_antibioticslistselect1(inv_no text DEFAULT NULL)
RETURNS SETOF t_antibioticslistselect1 LANGUAGE sql AS $$
  SELECT a.inv_no, a.servid, s.servname::text, a.antibiotics, a.type, a.sn
  FROM antibioticslist a LEFT JOIN service s ON s.servid = a.servid
  WHERE a.inv_no = sp_antibioticslistselect1.inv_no ORDER BY a.servid, a.sn $$;

DROP FUNCTION IF EXISTS sp_antibioticslistselectnew1;
CREATE FUNCTION sp_antibioticslistselectnew1(inv_no text DEFAULT NULL)
RETURNS SETOF t_antibioticslistselect1 LANGUAGE sql AS $$
  SELECT * FROM sp_antibioticslistselect1(sp_antibioticslistselectnew1.inv_no) $$;

-- subreport refrence_range: the ranges copied onto the bill's result rows
DROP TYPE IF EXISTS t_refrence_range_detailselect CASCADE;
CREATE TYPE t_refrence_range_detailselect AS (sn int, inv_no text, servid int, id int, minvalue text, maxvalue text, caption text, serial int);
DROP FUNCTION IF EXISTS sp_refrence_range_detailselect;
CREATE FUNCTION sp_refrence_range_detailselect(inv_no text DEFAULT NULL)
RETURNS SETOF t_refrence_range_detailselect
LANGUAGE sql AS $$
  SELECT d.sn, d.inv_no, d.servid, d.id, d.minvalue, d.maxvalue, d.caption, d.serial FROM refrence_range_detail d
  WHERE d.inv_no = sp_refrence_range_detailselect.inv_no ORDER BY d.sn, d.serial, d.rsn $$;

-- subreport signature: the users who verified the bill's tests and the referers they sign for
DROP FUNCTION IF EXISTS sp_labreportuserlistgroup1;
CREATE FUNCTION sp_labreportuserlistgroup1(inv_no text DEFAULT NULL)
RETURNS TABLE(userid int, username text, refid int, referer text, detal text, regno text) LANGUAGE sql AS $$
  SELECT DISTINCT u.userid::int, u.username::text, x.refid, f.referer::text, f.detal, f.regno
  FROM opdrec r JOIN userlist u ON u.userid = r.verify_userid LEFT JOIN userlist2referer x ON x.userid = u.userid
    LEFT JOIN referer f ON f.refid = x.refid
  WHERE r.inv_no = sp_labreportuserlistgroup1.inv_no AND r.verified $$;

-- TESTREQGRAPH: a patient's done results of one parameter (id = labdetail sn) over time
DROP TYPE IF EXISTS t_testreqforresult CASCADE;
CREATE TYPE t_testreqforresult AS (hospid int, pname text, inv_no text, ddate timestamp, particular text, result text,
  result_value double precision, unit text, minvalue text, maxvalue text);
DROP FUNCTION IF EXISTS sp_testreqforresult;
CREATE FUNCTION sp_testreqforresult(hospid text DEFAULT NULL, id text DEFAULT NULL)
RETURNS SETOF t_testreqforresult LANGUAGE sql AS $$
  SELECT q.hospid, m.pname::text, q.inv_no, q.ddate, q.particular, q.result,
    CASE WHEN q.result ~ '^\s*-?[0-9]+(\.[0-9]+)?\s*$' THEN q.result::double precision END, q.unit, q.minvalue, q.maxvalue
  FROM testreq q LEFT JOIN member m ON m.hospid = q.hospid
  WHERE q.hospid = lab_int(sp_testreqforresult.hospid) AND q.id = lab_int(sp_testreqforresult.id) AND q.done
  ORDER BY q.ddate, q.sn $$;

-- SERVICEWISEPATHOCOUNT: lab tests billed per service in a period, and the patients
DROP FUNCTION IF EXISTS sp_servicewisepathocount;
CREATE FUNCTION sp_servicewisepathocount(init text DEFAULT NULL, final text DEFAULT NULL)
RETURNS TABLE(servid int, servname text, groupname text, cnt int) LANGUAGE sql AS $$
  SELECT s.servid, s.servname::text, g.groupname::text, count(*)::int
  FROM opdrec r JOIN opdbill b ON b.inv_no = r.inv_no JOIN service s ON s.servid = r.servid
    LEFT JOIN labgroup g ON g.grpid = s.grpid
  WHERE s.patho AND b.ddate >= init::timestamp::date AND b.ddate < final::timestamp::date + 1
  GROUP BY s.servid, s.servname, g.groupname ORDER BY g.groupname, s.servname $$;

DROP FUNCTION IF EXISTS sp_servicewisepathopatientcount;
CREATE FUNCTION sp_servicewisepathopatientcount(dt1 timestamp DEFAULT NULL, dt2 timestamp DEFAULT NULL)
RETURNS TABLE(cnt int) LANGUAGE sql AS $$
  SELECT count(DISTINCT b.hospid)::int
  FROM opdrec r JOIN opdbill b ON b.inv_no = r.inv_no JOIN service s ON s.servid = r.servid
  WHERE s.patho AND b.ddate >= dt1::date AND b.ddate < dt2::date + 1 $$;

-- the patient of a bill for the online report host
DROP TYPE IF EXISTS t_online_labreportselect CASCADE;
CREATE TYPE t_online_labreportselect AS (inv_no text, ddate timestamp, pname text, address text, telephone text, sex text, age text, hospid int);
DROP FUNCTION IF EXISTS sp_online_labreportselect;
CREATE FUNCTION sp_online_labreportselect(inv_no text DEFAULT NULL, init text DEFAULT NULL)
RETURNS SETOF t_online_labreportselect
LANGUAGE sql AS $$
  SELECT b.inv_no, b.ddate, m.pname::text, m.address, m.telephone, m.sex, coalesce(b.age, m.age)::text, b.hospid
  FROM opdbill b LEFT JOIN member m ON m.hospid = b.hospid WHERE b.inv_no = sp_online_labreportselect.inv_no $$;
