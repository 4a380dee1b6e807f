-- Patients (member), beds and in-patient admissions (ipd) as the hospital's admission program keeps them;
-- that program is not part of this one: its rows are inserted by it (and by tests), read here.

CREATE TABLE IF NOT EXISTS member (
  hospid int PRIMARY KEY, pname citext, address text, telephone text, sex text, age int,
  occupation text, ddate timestamp DEFAULT now());

CREATE TABLE IF NOT EXISTS bed (bedno text PRIMARY KEY, ward text);

CREATE TABLE IF NOT EXISTS ipd (
  ipdno int PRIMARY KEY, hospid int, ddate timestamp, firm int, userid int,
  amount double precision, posted boolean, ac_code int, p_type text, member boolean, discharge boolean DEFAULT false,
  bedno text, discharge_date timestamp, contact text, relation text, billtime text, em_code text,
  ageday int NOT NULL DEFAULT 0, refid int, contacton text, contactno text, consid int, foreigner boolean,
  discount_id int, ipd_crlimit numeric, ipd_locked boolean, reg_no text, dpid int, freehealth_id int,
  pf text, types text, surgery_name text, patient_category text, anesthesia text, eye text);

-- admissions by patient name (prefix), ipd number or hospital id
DROP FUNCTION IF EXISTS sp_ipdseek;
CREATE FUNCTION sp_ipdseek(search text DEFAULT NULL)
RETURNS TABLE(ipdno int, hospid int, ddate timestamp, firm int, userid int, amount double precision, posted boolean,
  ac_code int, p_type text, member boolean, discharge boolean, bedno text, discharge_date timestamp, contact text,
  relation text, billtime text, em_code text, ageday int, refid int, contacton text, contactno text, consid int,
  "Foreigner" boolean, discount_id int, ipd_crlimit numeric, ipd_locked boolean, reg_no text, dpid int,
  freehealth_id int, pf text, types text, surgery_name text, patient_category text, anesthesia text, eye text,
  "PNAME" text, sex text, address text, telephone text)
LANGUAGE sql AS $$
  SELECT i.ipdno, i.hospid, i.ddate, i.firm, i.userid, i.amount, i.posted, i.ac_code, i.p_type, i.member, i.discharge,
    i.bedno, i.discharge_date, i.contact, i.relation, i.billtime, i.em_code, i.ageday, i.refid, i.contacton,
    i.contactno, i.consid, i.foreigner, i.discount_id, i.ipd_crlimit, i.ipd_locked, i.reg_no, i.dpid,
    i.freehealth_id, i.pf, i.types, i.surgery_name, i.patient_category, i.anesthesia, i.eye,
    m.pname::text, m.sex, m.address, m.telephone
  FROM ipd i LEFT JOIN member m ON m.hospid = i.hospid
  WHERE coalesce(search, '') = '' OR m.pname LIKE search || '%'
     OR i.ipdno::text = search OR i.hospid::text = search
  ORDER BY i.ipdno DESC $$;

-- the admission form's record of an admission: diagnoses, procedure, result and ICD codes
CREATE TABLE IF NOT EXISTS ipd_admission (
  ipdno int PRIMARY KEY, provisional_diagnosis text, final_diagnosis text, secondary_diagnosis text,
  operative_procedure text, case_of_death text, result text, int_code1 text, int_code2 text, int_code3 text,
  int_code4 text, int_code5 text, remarks text);

DROP FUNCTION IF EXISTS sp_ipadmissioninsert;
CREATE FUNCTION sp_ipadmissioninsert(int_code5 text DEFAULT NULL, remarks text DEFAULT NULL,
  case_of_death text DEFAULT NULL, result text DEFAULT NULL, int_code1 text DEFAULT NULL, int_code2 text DEFAULT NULL,
  int_code3 text DEFAULT NULL, int_code4 text DEFAULT NULL, ipdno int DEFAULT NULL,
  provisional_diagnosis text DEFAULT NULL, final_diagnosis text DEFAULT NULL, secondary_diagnosis text DEFAULT NULL,
  operative_procedure text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO ipd_admission VALUES (ipdno, provisional_diagnosis, final_diagnosis, secondary_diagnosis,
    operative_procedure, case_of_death, result, int_code1, int_code2, int_code3, int_code4, int_code5, remarks)
  ON CONFLICT (ipdno) DO UPDATE SET provisional_diagnosis = EXCLUDED.provisional_diagnosis,
    final_diagnosis = EXCLUDED.final_diagnosis, secondary_diagnosis = EXCLUDED.secondary_diagnosis,
    operative_procedure = EXCLUDED.operative_procedure, case_of_death = EXCLUDED.case_of_death,
    result = EXCLUDED.result, int_code1 = EXCLUDED.int_code1, int_code2 = EXCLUDED.int_code2,
    int_code3 = EXCLUDED.int_code3, int_code4 = EXCLUDED.int_code4, int_code5 = EXCLUDED.int_code5,
    remarks = EXCLUDED.remarks $$;

-- the admission with the patient and what the admission form saved (empty until it is saved)
DROP FUNCTION IF EXISTS sp_ipadmissionbyid;
CREATE FUNCTION sp_ipadmissionbyid(ipdno int DEFAULT NULL)
RETURNS TABLE(ipdno int, provisional_diagnosis text, final_diagnosis text, secondary_diagnosis text,
  operative_procedure text, case_of_death text, result text, int_code1 text, int_code2 text, int_code3 text,
  int_code4 text, int_code5 text, remarks text, ddate timestamp, bedno text, ageday int, pname text, address text,
  sex text, ward text, "Occupation" text, "CONTACT" text, relation_detail text)
LANGUAGE sql AS $$
  SELECT i.ipdno, a.provisional_diagnosis, a.final_diagnosis, a.secondary_diagnosis, a.operative_procedure,
    a.case_of_death, a.result, a.int_code1, a.int_code2, a.int_code3, a.int_code4, a.int_code5, a.remarks,
    i.ddate, i.bedno, i.ageday, m.pname::text, m.address, m.sex, b.ward, m.occupation, i.contact, i.relation
  FROM ipd i LEFT JOIN member m ON m.hospid = i.hospid LEFT JOIN bed b ON b.bedno = i.bedno
    LEFT JOIN ipd_admission a ON a.ipdno = i.ipdno
  WHERE i.ipdno = sp_ipadmissionbyid.ipdno $$;
