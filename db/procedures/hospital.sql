-- In-patient records kept against an admission (ipd, admission.sql): history, nurses' daily record, intake/output.

CREATE TABLE IF NOT EXISTS inpatient_history_record (ipdno int PRIMARY KEY, ddate timestamp, userid int, billtime text);
CREATE TABLE IF NOT EXISTS inpatient_history_record_detail (
  sn serial PRIMARY KEY, ipdno int, id int, caption text, detail text);

CREATE TABLE IF NOT EXISTS nurse_daily_record (
  sn serial PRIMARY KEY, ipdno int, userid int, bedno text, pulse numeric, resp numeric, spo2 numeric,
  observation_problem text, treatment text, initial text, ddate timestamp, billtime text, bp_high int, bp_low int,
  temp numeric);

CREATE TABLE IF NOT EXISTS ipd_intake (
  sn serial PRIMARY KEY, ipdno int, bedno text, ddate timestamp, billtime text, oral_type text, oral_amount text,
  tube_type text, tube_amount text, intravenous_type text, intravenous_amount text, userid int);

CREATE TABLE IF NOT EXISTS ipd_output (
  sn serial PRIMARY KEY, ipdno int, bedno text, ddate timestamp, billtime text, urina text, suction text,
  vomit text, diarrhoea text, userid int);

-- history: one header per admission (saving again updates it), detail rows replaced by delete + insert
DROP FUNCTION IF EXISTS sp_inpatienthistoryrecordinsert;
CREATE FUNCTION sp_inpatienthistoryrecordinsert(ipdno int DEFAULT NULL, ddate timestamp DEFAULT NULL,
  userid int DEFAULT NULL, billtime text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO inpatient_history_record VALUES (ipdno, ddate, userid, billtime)
  ON CONFLICT (ipdno) DO UPDATE SET ddate = EXCLUDED.ddate, userid = EXCLUDED.userid, billtime = EXCLUDED.billtime $$;

DROP FUNCTION IF EXISTS sp_inpatienthistoryrecorddetaildelete;
CREATE FUNCTION sp_inpatienthistoryrecorddetaildelete(ipdno int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM inpatient_history_record_detail d WHERE d.ipdno = sp_inpatienthistoryrecorddetaildelete.ipdno $$;

DROP FUNCTION IF EXISTS sp_inpatienthistoryrecorddetailinsert;
CREATE FUNCTION sp_inpatienthistoryrecorddetailinsert(ipdno int DEFAULT NULL, id int DEFAULT NULL,
  caption text DEFAULT NULL, detail text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO inpatient_history_record_detail (ipdno, id, caption, detail) VALUES (ipdno, id, caption, detail) $$;

DROP FUNCTION IF EXISTS sp_inpatienthistoryrecorddetailbyid;
CREATE FUNCTION sp_inpatienthistoryrecorddetailbyid(ipdno int DEFAULT NULL)
RETURNS TABLE(sn int, ipdno int, id int, caption text, detail text, ddate timestamp, bedno text, ageday int,
  pname text, address text, telephone text, sex text, ward text, "Occupation" text, "CONTACT" text,
  relation_detail text)
LANGUAGE sql AS $$
  SELECT d.sn, d.ipdno, d.id, d.caption, d.detail, h.ddate, i.bedno, i.ageday, m.pname::text, m.address,
    m.telephone, m.sex, b.ward, m.occupation, i.contact, i.relation
  FROM inpatient_history_record_detail d LEFT JOIN inpatient_history_record h ON h.ipdno = d.ipdno
    LEFT JOIN ipd i ON i.ipdno = d.ipdno LEFT JOIN member m ON m.hospid = i.hospid
    LEFT JOIN bed b ON b.bedno = i.bedno
  WHERE d.ipdno = sp_inpatienthistoryrecorddetailbyid.ipdno ORDER BY d.id, d.sn $$;

-- nurses' daily record
DROP FUNCTION IF EXISTS sp_nursedailyrecordinsert;
CREATE FUNCTION sp_nursedailyrecordinsert(userid int DEFAULT NULL, bedno text DEFAULT NULL, pulse numeric DEFAULT NULL,
  resp numeric DEFAULT NULL, spo2 numeric DEFAULT NULL, observation_problem text DEFAULT NULL,
  treatment text DEFAULT NULL, initial text DEFAULT NULL, ddate timestamp DEFAULT NULL, billtime text DEFAULT NULL,
  ipdno int DEFAULT NULL, bp_high int DEFAULT NULL, bp_low int DEFAULT NULL, temp numeric DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO nurse_daily_record (ipdno, userid, bedno, pulse, resp, spo2, observation_problem, treatment, initial,
    ddate, billtime, bp_high, bp_low, temp)
  VALUES (ipdno, userid, bedno, pulse, resp, spo2, observation_problem, treatment, initial, ddate, billtime,
    bp_high, bp_low, temp) $$;

-- every member of sp_NurseDailyRecordSelect_Result is non-nullable: no NULL leaves here
DROP FUNCTION IF EXISTS sp_nursedailyrecordselect;
CREATE FUNCTION sp_nursedailyrecordselect(ipdno int DEFAULT NULL)
RETURNS TABLE(pname text, sn int, ddate timestamp, billtime text, ipdno int, bp_high int, bp_low int, temp numeric,
  pulse numeric, resp numeric, spo2 numeric, observation_problem text, treatment text, initial text, userid int,
  bedno text, age int, sex text, ward text)
LANGUAGE sql AS $$
  SELECT coalesce(m.pname::text, ''), n.sn, coalesce(n.ddate, '1900-01-01'), coalesce(n.billtime, ''), n.ipdno,
    coalesce(n.bp_high, 0), coalesce(n.bp_low, 0), coalesce(n.temp, 0), coalesce(n.pulse, 0), coalesce(n.resp, 0),
    coalesce(n.spo2, 0), coalesce(n.observation_problem, ''), coalesce(n.treatment, ''), coalesce(n.initial, ''),
    coalesce(n.userid, 0), coalesce(n.bedno, i.bedno, ''), coalesce(i.ageday, 0), coalesce(m.sex, ''),
    coalesce(b.ward, '')
  FROM nurse_daily_record n LEFT JOIN ipd i ON i.ipdno = n.ipdno LEFT JOIN member m ON m.hospid = i.hospid
    LEFT JOIN bed b ON b.bedno = coalesce(n.bedno, i.bedno)
  WHERE n.ipdno = sp_nursedailyrecordselect.ipdno ORDER BY n.ddate, n.billtime, n.sn $$;

-- intake and output
DROP FUNCTION IF EXISTS sp_ipd_intakeinsert;
CREATE FUNCTION sp_ipd_intakeinsert(ipdno int DEFAULT NULL, bedno text DEFAULT NULL, ddate timestamp DEFAULT NULL,
  billtime text DEFAULT NULL, oral_type text DEFAULT NULL, oral_amount text DEFAULT NULL, tube_type text DEFAULT NULL,
  tube_amount text DEFAULT NULL, intravenous_type text DEFAULT NULL, intravenous_amount text DEFAULT NULL,
  userid int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO ipd_intake (ipdno, bedno, ddate, billtime, oral_type, oral_amount, tube_type, tube_amount,
    intravenous_type, intravenous_amount, userid)
  VALUES (ipdno, bedno, ddate, billtime, oral_type, oral_amount, tube_type, tube_amount, intravenous_type,
    intravenous_amount, userid) $$;

DROP FUNCTION IF EXISTS sp_ipd_outputinsert;
CREATE FUNCTION sp_ipd_outputinsert(ipdno int DEFAULT NULL, bedno text DEFAULT NULL, ddate timestamp DEFAULT NULL,
  billtime text DEFAULT NULL, urina text DEFAULT NULL, suction text DEFAULT NULL, vomit text DEFAULT NULL,
  diarrhoea text DEFAULT NULL, userid int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO ipd_output (ipdno, bedno, ddate, billtime, urina, suction, vomit, diarrhoea, userid)
  VALUES (ipdno, bedno, ddate, billtime, urina, suction, vomit, diarrhoea, userid) $$;

DROP FUNCTION IF EXISTS sp_ipd_intakeselect;
CREATE FUNCTION sp_ipd_intakeselect(ipdno int DEFAULT NULL)
RETURNS TABLE(sn int, ipdno int, bedno text, ddate timestamp, billtime text, oral_type text, oral_amount text,
  tube_type text, tube_amount text, intravenous_type text, intravenous_amount text, userid int, pname text, sex text,
  age int, ward text)
LANGUAGE sql AS $$
  SELECT t.sn, t.ipdno, t.bedno, t.ddate, t.billtime, t.oral_type, t.oral_amount, t.tube_type, t.tube_amount,
    t.intravenous_type, t.intravenous_amount, t.userid, m.pname::text, m.sex, i.ageday, b.ward
  FROM ipd_intake t LEFT JOIN ipd i ON i.ipdno = t.ipdno LEFT JOIN member m ON m.hospid = i.hospid
    LEFT JOIN bed b ON b.bedno = coalesce(t.bedno, i.bedno)
  WHERE t.ipdno = sp_ipd_intakeselect.ipdno ORDER BY t.ddate, t.billtime, t.sn $$;

DROP FUNCTION IF EXISTS sp_ipd_outputselect;
CREATE FUNCTION sp_ipd_outputselect(ipdno int DEFAULT NULL)
RETURNS TABLE(sn int, ipdno int, bedno text, ddate timestamp, billtime text, urina text, suction text, vomit text,
  diarrhoea text, userid int, pname text, sex text, age int, ward text)
LANGUAGE sql AS $$
  SELECT t.sn, t.ipdno, t.bedno, t.ddate, t.billtime, t.urina, t.suction, t.vomit, t.diarrhoea, t.userid,
    m.pname::text, m.sex, i.ageday, b.ward
  FROM ipd_output t LEFT JOIN ipd i ON i.ipdno = t.ipdno LEFT JOIN member m ON m.hospid = i.hospid
    LEFT JOIN bed b ON b.bedno = coalesce(t.bedno, i.bedno)
  WHERE t.ipdno = sp_ipd_outputselect.ipdno ORDER BY t.ddate, t.billtime, t.sn $$;
