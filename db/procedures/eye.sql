-- Eye department: list types, ICD codes, referers, the eye records (follow-up, IOL surgery, pre-operative,
-- medical, post-operative) with their staged detail rows, and the discharge summary.

CREATE TABLE IF NOT EXISTS lens_status (
  sn serial PRIMARY KEY, detail text, detail_type text, right_left text, UNIQUE (detail, detail_type, right_left));
CREATE TABLE IF NOT EXISTS icdcodegroup (icdgroup int PRIMARY KEY, particular text, serial int, status text);
CREATE TABLE IF NOT EXISTS icdcode (icdcode text PRIMARY KEY, particular text, icdgroup int, serial int, sex text, status text);
CREATE TABLE IF NOT EXISTS referer (
  refid int PRIMARY KEY, referer citext NOT NULL, detal text, regno text, patho boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS eye_location (sn int PRIMARY KEY, location text);
CREATE TABLE IF NOT EXISTS eye_type (sn int PRIMARY KEY, eye_type text);

CREATE TABLE IF NOT EXISTS eye_followup (
  sn text PRIMARY KEY, firm int, fy text, ddate timestamp, pf text, last_visit_date timestamp, ipdno int, hospid int,
  surgery text, operation_date timestamp, wearing_glass boolean, presenting_vision_r text, presenting_vision_l text,
  sph_r text, sph_l text, cyl_r text, cyl_l text, axis_r text, axis_l text, best_corrected_va_r text,
  best_corrected_va_l text, vision_with_ph_r text, vision_with_ph_l text, astigmatism text, remarks text, userid int,
  billtime text);
CREATE TABLE IF NOT EXISTS temp_eye_followup_detail (
  id serial PRIMARY KEY, eye text, icd_code text, surgery text, surgery_date timestamp, userid int);
CREATE TABLE IF NOT EXISTS eye_followup_detail (
  id serial PRIMARY KEY, sn text, eye text, icd_code text, surgery text, surgery_date timestamp);

CREATE TABLE IF NOT EXISTS eyeiolsurgeryrecord (
  sn text PRIMARY KEY, fy text, firm int, userid int, billtime text, ddate timestamp, pf text, ipdno int, hospid int,
  surgery text, anesthesia_type text, asst_nurse int, case_no text, "IOL" boolean, "non_IOL" boolean, in_the_bag boolean,
  sulcus boolean, ac boolean, section text, extraction text, capsulotomy text, iridectomy text, "IOL_model" text,
  manufacture text, power_type text, serial text, suture_type text, sucture_material text, no_of_sutures text,
  others text, remarks text, complication text, anesthesia text, surgeon text, theater text);

CREATE TABLE IF NOT EXISTS preoperativerecord (
  sn text PRIMARY KEY, ddate timestamp, firm int, fy text, pf text, ipdno int, hospid int, surgery text, admited_for text,
  eye_to_operated text, one_eyed boolean, "lens_status_R" text, "lens_status_L" text, "vision_unaided_R" text,
  "vision_unaided_L" text, "ph_R" text, "ph_L" text, associate_conditions_r text, associate_conditions1_r text,
  associate_conditions_l text, associate_conditions1_l text, tension text, duct text, pupil_r text, pupil_l text,
  k_reading text, axial_length text, iol_power_ac text, pi_convex text, bi_convex text, special_insturction text,
  diabetic boolean, cardia boolean, asthamatic boolean, hypertension boolean, bp text, u_sugar text, bi_sugar text,
  allergies text, userid int, billtime text, k1 text, k2 text, normal boolean, abnormal boolean, axis text);

CREATE TABLE IF NOT EXISTS eye_medical_record (
  sn text PRIMARY KEY, fy text, firm int, pf text, ddate timestamp, last_date timestamp, ipdno int, hospid int,
  base_unit text, last_unit_visit text, cardiac boolean, one_eyed boolean, hypertensive boolean, asthamatic boolean,
  diabetic boolean, none_ boolean, allergic text, specific_others text, billtime text, ty text, location int,
  doc_id int, eye text, icd_code text, icd_description text, userid int);

CREATE TABLE IF NOT EXISTS eye_postoperativerecord (
  sn text PRIMARY KEY, firm int, fy text, ddate timestamp, operation_date timestamp, ipdno int, eye text, surgery text,
  unalded text, ph text, cause_va text, ant_segment text, post_segment text, userid int, billtime text);
CREATE TABLE IF NOT EXISTS temp_eye_postoperativerecord_detail (
  id serial PRIMARY KEY, userid int, complication text, from_day timestamp, to_day timestamp, remarks text);
CREATE TABLE IF NOT EXISTS eye_postoperativerecord_detail (
  id serial PRIMARY KEY, sn text, complication text, from_day timestamp, to_day timestamp, remarks text);

CREATE TABLE IF NOT EXISTS eye_discharge_summary (
  inv_no text PRIMARY KEY, fy text, firm int, ipdno int, ddate timestamp, admission_date timestamp,
  surgery_date timestamp, follow_up_date timestamp, discharge_date timestamp, userid int, billtime text,
  reason_for_admission text, diagnosis_re text, diagnosis_le text, clinical_findings text, iop_re text, iop_le text,
  ucva_preop_re text, ucva_preop_le text, iol_power_re text, iol_power_le text, bp text, blood_sugar text,
  syrining text, serology text, medication_given text, operate_eye text, type_of_surgery text, operation_note text,
  surgeon text, other_note text, attender text);
CREATE TABLE IF NOT EXISTS temp_eye_discharge_detail (
  sn serial PRIMARY KEY, userid int, medication text, medication_days int, medi_from text, medi_to text,
  medi_1 boolean, medi_2 boolean, medi_3 boolean, medi_4 boolean, medi_5 boolean, medi_6 boolean, medi_10 boolean);
CREATE TABLE IF NOT EXISTS eye_discharge_detail (
  inv_no text, sn serial PRIMARY KEY, medication text, medication_days int, medi_from text, medi_to text,
  medi_1 boolean, medi_2 boolean, medi_3 boolean, medi_4 boolean, medi_5 boolean, medi_6 boolean, medi_10 boolean);

-- list types
DROP FUNCTION IF EXISTS sp_lens_statusselect, sp_lensstatusinsertupdate, sp_lens_statusdelete;
CREATE FUNCTION sp_lens_statusselect(detail_type text DEFAULT NULL, right_left text DEFAULT NULL)
RETURNS TABLE(sn int, detail text, detail_type text, right_left text) LANGUAGE sql AS $$
  SELECT l.sn, l.detail, l.detail_type, l.right_left FROM lens_status l
  WHERE (coalesce($1, '') = '' OR l.detail_type = $1) AND (coalesce($2, '') = '' OR l.right_left = $2)
  ORDER BY l.detail_type, l.right_left, l.sn $$;
CREATE FUNCTION sp_lensstatusinsertupdate(detail text DEFAULT NULL, detail_type text DEFAULT NULL, right_left text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO lens_status (detail, detail_type, right_left) VALUES ($1, $2, $3) ON CONFLICT DO NOTHING $$;
CREATE FUNCTION sp_lens_statusdelete(sn int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$ DELETE FROM lens_status l WHERE l.sn = $1 $$;

-- lists of the medical record
DROP FUNCTION IF EXISTS sp_icdcodeselect, sp_icdcodegroupselect, sp_refererselect, sp_eye_locationselect, sp_eye_typeselect;
CREATE FUNCTION sp_icdcodeselect()
RETURNS TABLE(icdcode text, "Particular" text, "ICDGroup" int, serial int, sex text, status text) LANGUAGE sql AS $$
  SELECT icdcode, particular, icdgroup, serial, sex, status FROM icdcode ORDER BY icdcode $$;
CREATE FUNCTION sp_icdcodegroupselect()
RETURNS TABLE("ICDGroup" int, "Particular" text, serial int, status text) LANGUAGE sql AS $$
  SELECT icdgroup, particular, serial, status FROM icdcodegroup ORDER BY icdgroup $$;
CREATE FUNCTION sp_refererselect(patho boolean DEFAULT NULL)
RETURNS TABLE(refid int, referer text, detal text, regno text) LANGUAGE sql AS $$
  SELECT r.refid, r.referer::text, r.detal, r.regno FROM referer r
  WHERE coalesce(r.patho, false) = coalesce($1, false) ORDER BY r.referer $$;
CREATE FUNCTION sp_eye_locationselect()
RETURNS TABLE(sn int, location text) LANGUAGE sql AS $$ SELECT sn, location FROM eye_location ORDER BY sn $$;
CREATE FUNCTION sp_eye_typeselect()
RETURNS TABLE(sn int, eye_type text) LANGUAGE sql AS $$ SELECT sn, eye_type FROM eye_type ORDER BY sn $$;

-- staged rows
DROP FUNCTION IF EXISTS sp_temp_eye_followup_detailinsert, sp_temp_eye_followup_detailselect,
  sp_temp_eye_followup_detaildelete, sp_eye_followup_detailinsert, sp_temp_eye_postoperativerecorddetailinsert,
  sp_temp_eye_postoperativerecorddetailselect, sp_temp_eye_postoperativerecorddelete,
  sp_temp_eye_discharge_detailinsert, sp_temp_eye_discharge_detailselect, sp_temp_eye_discharge_detaildelete,
  sp_eye_discharge_detailfromtempinsert;
CREATE FUNCTION sp_temp_eye_followup_detailinsert(eye text DEFAULT NULL, icd_code text DEFAULT NULL,
  surgery text DEFAULT NULL, surgery_date timestamp DEFAULT NULL, userid int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO temp_eye_followup_detail (eye, icd_code, surgery, surgery_date, userid) VALUES ($1, $2, $3, $4, $5) $$;
CREATE FUNCTION sp_temp_eye_followup_detailselect(userid int DEFAULT NULL)
RETURNS TABLE(id int, eye text, icd_code text, surgery text, surgery_date timestamp, userid int) LANGUAGE sql AS $$
  SELECT t.id, t.eye, t.icd_code, t.surgery, t.surgery_date, t.userid FROM temp_eye_followup_detail t
  WHERE t.userid = $1 ORDER BY t.id $$;
-- id 0: all the user's rows
CREATE FUNCTION sp_temp_eye_followup_detaildelete(userid int DEFAULT NULL, id int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM temp_eye_followup_detail t WHERE t.userid = $1 AND (coalesce($2, 0) = 0 OR t.id = $2) $$;
CREATE FUNCTION sp_eye_followup_detailinsert(sn text DEFAULT NULL, userid int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO eye_followup_detail (sn, eye, icd_code, surgery, surgery_date)
    SELECT $1, t.eye, t.icd_code, t.surgery, t.surgery_date FROM temp_eye_followup_detail t WHERE t.userid = $2 ORDER BY t.id;
  DELETE FROM temp_eye_followup_detail t WHERE t.userid = $2 $$;

CREATE FUNCTION sp_temp_eye_postoperativerecorddetailinsert(userid int DEFAULT NULL, complication text DEFAULT NULL,
  from_day timestamp DEFAULT NULL, to_day timestamp DEFAULT NULL, remarks text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO temp_eye_postoperativerecord_detail (userid, complication, from_day, to_day, remarks) VALUES ($1, $2, $3, $4, $5) $$;
CREATE FUNCTION sp_temp_eye_postoperativerecorddetailselect(userid int DEFAULT NULL)
RETURNS TABLE(id int, userid int, complication text, from_day timestamp, to_day timestamp, remarks text) LANGUAGE sql AS $$
  SELECT t.id, t.userid, t.complication, t.from_day, t.to_day, t.remarks FROM temp_eye_postoperativerecord_detail t
  WHERE t.userid = $1 ORDER BY t.id $$;
CREATE FUNCTION sp_temp_eye_postoperativerecorddelete(id int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$ DELETE FROM temp_eye_postoperativerecord_detail t WHERE t.id = $1 $$;

CREATE FUNCTION sp_temp_eye_discharge_detailinsert(userid int DEFAULT NULL, medication text DEFAULT NULL,
  medication_days int DEFAULT NULL, medi_from text DEFAULT NULL, medi_to text DEFAULT NULL, medi_1 boolean DEFAULT NULL,
  medi_2 boolean DEFAULT NULL, medi_3 boolean DEFAULT NULL, medi_4 boolean DEFAULT NULL, medi_5 boolean DEFAULT NULL,
  medi_6 boolean DEFAULT NULL, medi_10 boolean DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO temp_eye_discharge_detail (userid, medication, medication_days, medi_from, medi_to, medi_1, medi_2, medi_3,
    medi_4, medi_5, medi_6, medi_10) VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12) $$;
CREATE FUNCTION sp_temp_eye_discharge_detailselect(userid int DEFAULT NULL)
RETURNS SETOF temp_eye_discharge_detail LANGUAGE sql AS $$
  SELECT * FROM temp_eye_discharge_detail t WHERE t.userid = $1 ORDER BY t.sn $$;
-- sn 0: all the user's rows
CREATE FUNCTION sp_temp_eye_discharge_detaildelete(userid int DEFAULT NULL, sn int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM temp_eye_discharge_detail t WHERE t.userid = $1 AND (coalesce($2, 0) = 0 OR t.sn = $2) $$;
-- the summary's rows become the user's staged rows (replacing any saved before), which are then cleared
CREATE FUNCTION sp_eye_discharge_detailfromtempinsert(inv_no text DEFAULT NULL, userid int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM eye_discharge_detail d WHERE d.inv_no = $1;
  INSERT INTO eye_discharge_detail (inv_no, medication, medication_days, medi_from, medi_to, medi_1, medi_2, medi_3,
    medi_4, medi_5, medi_6, medi_10)
    SELECT $1, t.medication, t.medication_days, t.medi_from, t.medi_to, t.medi_1, t.medi_2, t.medi_3, t.medi_4,
      t.medi_5, t.medi_6, t.medi_10 FROM temp_eye_discharge_detail t WHERE t.userid = $2 ORDER BY t.sn;
  DELETE FROM temp_eye_discharge_detail t WHERE t.userid = $2 $$;

-- records
DROP FUNCTION IF EXISTS sp_eye_followupinsert, sp_eyeiolsurgeryrecordinsert, sp_preoperativerecordinsert,
  sp_eye_medical_recordinsert, sp_eye_postoperativerecordinsert, sp_eye_discharge_summaryinsert;
CREATE FUNCTION sp_eye_followupinsert(sn text DEFAULT NULL, firm int DEFAULT NULL, fy text DEFAULT NULL,
  ddate timestamp DEFAULT NULL, pf text DEFAULT NULL, last_visit_date timestamp DEFAULT NULL, ipdno int DEFAULT NULL,
  hospid int DEFAULT NULL, surgery text DEFAULT NULL, operation_date timestamp DEFAULT NULL,
  wearing_glass boolean DEFAULT NULL, presenting_vision_r text DEFAULT NULL, presenting_vision_l text DEFAULT NULL,
  sph_r text DEFAULT NULL, sph_l text DEFAULT NULL, cyl_r text DEFAULT NULL, cyl_l text DEFAULT NULL,
  axis_r text DEFAULT NULL, axis_l text DEFAULT NULL, best_corrected_va_r text DEFAULT NULL,
  best_corrected_va_l text DEFAULT NULL, vision_with_ph_r text DEFAULT NULL, vision_with_ph_l text DEFAULT NULL,
  astigmatism text DEFAULT NULL, remarks text DEFAULT NULL, userid int DEFAULT NULL, billtime text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO eye_followup VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18,
    $19, $20, $21, $22, $23, $24, $25, $26, $27) $$;

CREATE FUNCTION sp_eyeiolsurgeryrecordinsert(sn text DEFAULT NULL, fy text DEFAULT NULL, firm int DEFAULT NULL,
  userid int DEFAULT NULL, billtime text DEFAULT NULL, ddate timestamp DEFAULT NULL, pf text DEFAULT NULL,
  ipdno int DEFAULT NULL, hospid int DEFAULT NULL, surgery text DEFAULT NULL, anesthesia_type text DEFAULT NULL,
  asst_nurse int DEFAULT NULL, case_no text DEFAULT NULL, iol boolean DEFAULT NULL, non_iol boolean DEFAULT NULL,
  in_the_bag boolean DEFAULT NULL, sulcus boolean DEFAULT NULL, ac boolean DEFAULT NULL, section text DEFAULT NULL,
  extraction text DEFAULT NULL, capsulotomy text DEFAULT NULL, iridectomy text DEFAULT NULL,
  iol_model text DEFAULT NULL, manufacture text DEFAULT NULL, power_type text DEFAULT NULL, serial text DEFAULT NULL,
  suture_type text DEFAULT NULL, sucture_material text DEFAULT NULL, no_of_sutures text DEFAULT NULL,
  others text DEFAULT NULL, remarks text DEFAULT NULL, complication text DEFAULT NULL, anesthesia text DEFAULT NULL,
  surgeon text DEFAULT NULL, theater text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO eyeiolsurgeryrecord VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17,
    $18, $19, $20, $21, $22, $23, $24, $25, $26, $27, $28, $29, $30, $31, $32, $33, $34, $35) $$;

CREATE FUNCTION sp_preoperativerecordinsert(sn text DEFAULT NULL, ddate timestamp DEFAULT NULL, firm int DEFAULT NULL,
  fy text DEFAULT NULL, pf text DEFAULT NULL, ipdno int DEFAULT NULL, hospid int DEFAULT NULL, surgery text DEFAULT NULL,
  admited_for text DEFAULT NULL, eye_to_operated text DEFAULT NULL, one_eyed boolean DEFAULT NULL,
  lens_status_r text DEFAULT NULL, lens_status_l text DEFAULT NULL, vision_unaided_r text DEFAULT NULL,
  vision_unaided_l text DEFAULT NULL, ph_r text DEFAULT NULL, ph_l text DEFAULT NULL,
  associate_conditions_r text DEFAULT NULL, associate_conditions1_r text DEFAULT NULL,
  associate_conditions_l text DEFAULT NULL, associate_conditions1_l text DEFAULT NULL, tension text DEFAULT NULL,
  duct text DEFAULT NULL, pupil_r text DEFAULT NULL, pupil_l text DEFAULT NULL, k_reading text DEFAULT NULL,
  axial_length text DEFAULT NULL, iol_power_ac text DEFAULT NULL, pi_convex text DEFAULT NULL,
  bi_convex text DEFAULT NULL, special_insturction text DEFAULT NULL, diabetic boolean DEFAULT NULL,
  cardia boolean DEFAULT NULL, asthamatic boolean DEFAULT NULL, hypertension boolean DEFAULT NULL, bp text DEFAULT NULL,
  u_sugar text DEFAULT NULL, bi_sugar text DEFAULT NULL, allergies text DEFAULT NULL, userid int DEFAULT NULL,
  billtime text DEFAULT NULL, k1 text DEFAULT NULL, k2 text DEFAULT NULL, normal boolean DEFAULT NULL,
  abnormal boolean DEFAULT NULL, axis text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO preoperativerecord VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17,
    $18, $19, $20, $21, $22, $23, $24, $25, $26, $27, $28, $29, $30, $31, $32, $33, $34, $35, $36, $37, $38, $39, $40,
    $41, $42, $43, $44, $45, $46) $$;

CREATE FUNCTION sp_eye_medical_recordinsert(sn text DEFAULT NULL, fy text DEFAULT NULL, firm int DEFAULT NULL,
  pf text DEFAULT NULL, ddate timestamp DEFAULT NULL, last_date timestamp DEFAULT NULL, ipdno int DEFAULT NULL,
  hospid int DEFAULT NULL, base_unit text DEFAULT NULL, last_unit_visit text DEFAULT NULL, cardiac boolean DEFAULT NULL,
  one_eyed boolean DEFAULT NULL, hypertensive boolean DEFAULT NULL, asthamatic boolean DEFAULT NULL,
  diabetic boolean DEFAULT NULL, none_ boolean DEFAULT NULL, allergic text DEFAULT NULL,
  specific_others text DEFAULT NULL, billtime text DEFAULT NULL, ty text DEFAULT NULL, location int DEFAULT NULL,
  doc_id int DEFAULT NULL, eye text DEFAULT NULL, icd_code text DEFAULT NULL, icd_description text DEFAULT NULL,
  userid int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO eye_medical_record VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17,
    $18, $19, $20, $21, $22, $23, $24, $25, $26) $$;

-- the header and the user's staged complication rows
CREATE FUNCTION sp_eye_postoperativerecordinsert(sn text DEFAULT NULL, firm int DEFAULT NULL, fy text DEFAULT NULL,
  ddate timestamp DEFAULT NULL, operation_date timestamp DEFAULT NULL, ipdno int DEFAULT NULL, eye text DEFAULT NULL,
  surgery text DEFAULT NULL, unalded text DEFAULT NULL, ph text DEFAULT NULL, cause_va text DEFAULT NULL,
  ant_segment text DEFAULT NULL, post_segment text DEFAULT NULL, userid int DEFAULT NULL, billtime text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO eye_postoperativerecord VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15);
  INSERT INTO eye_postoperativerecord_detail (sn, complication, from_day, to_day, remarks)
    SELECT $1, t.complication, t.from_day, t.to_day, t.remarks FROM temp_eye_postoperativerecord_detail t
    WHERE t.userid = $14 ORDER BY t.id;
  DELETE FROM temp_eye_postoperativerecord_detail t WHERE t.userid = $14 $$;

-- mode 'Update' rewrites the summary of inv_no, any other mode adds it
CREATE FUNCTION sp_eye_discharge_summaryinsert(mode text DEFAULT NULL, inv_no text DEFAULT NULL, fy text DEFAULT NULL,
  firm int DEFAULT NULL, ipdno int DEFAULT NULL, ddate timestamp DEFAULT NULL, admission_date timestamp DEFAULT NULL,
  surgery_date timestamp DEFAULT NULL, follow_up_date timestamp DEFAULT NULL, discharge_date timestamp DEFAULT NULL,
  userid int DEFAULT NULL, billtime text DEFAULT NULL, reason_for_admission text DEFAULT NULL,
  diagnosis_re text DEFAULT NULL, diagnosis_le text DEFAULT NULL, clinical_findings text DEFAULT NULL,
  iop_re text DEFAULT NULL, iop_le text DEFAULT NULL, ucva_preop_re text DEFAULT NULL, ucva_preop_le text DEFAULT NULL,
  iol_power_re text DEFAULT NULL, iol_power_le text DEFAULT NULL, bp text DEFAULT NULL, blood_sugar text DEFAULT NULL,
  syrining text DEFAULT NULL, serology text DEFAULT NULL, medication_given text DEFAULT NULL,
  operate_eye text DEFAULT NULL, type_of_surgery text DEFAULT NULL, operation_note text DEFAULT NULL,
  surgeon text DEFAULT NULL, other_note text DEFAULT NULL, attender text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM eye_discharge_summary s WHERE upper($1) = 'UPDATE' AND s.inv_no = $2;
  INSERT INTO eye_discharge_summary VALUES ($2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17,
    $18, $19, $20, $21, $22, $23, $24, $25, $26, $27, $28, $29, $30, $31, $32, $33) $$;

-- reports: one record by its number (sn), else the records of init..final matching search (name, number, ipd no)
CREATE OR REPLACE VIEW eye_followup_report AS
  SELECT e.*, c.bs_date, m.pname::text AS pname, m.address, m.sex, i.ageday AS age FROM eye_followup e
  LEFT JOIN calendar c ON c.ad_date = date_trunc('day', e.ddate) LEFT JOIN ipd i ON i.ipdno = e.ipdno
  LEFT JOIN member m ON m.hospid = coalesce(e.hospid, i.hospid);
CREATE OR REPLACE VIEW eyeiolsurgeryrecord_report AS
  SELECT e.*, c.bs_date, m.pname::text AS pname, m.address, m.sex, i.ageday AS age FROM eyeiolsurgeryrecord e
  LEFT JOIN calendar c ON c.ad_date = date_trunc('day', e.ddate) LEFT JOIN ipd i ON i.ipdno = e.ipdno
  LEFT JOIN member m ON m.hospid = coalesce(e.hospid, i.hospid);
CREATE OR REPLACE VIEW preoperativerecord_report AS
  SELECT e.*, c.bs_date, m.pname::text AS pname, m.address, m.sex, i.ageday AS age FROM preoperativerecord e
  LEFT JOIN calendar c ON c.ad_date = date_trunc('day', e.ddate) LEFT JOIN ipd i ON i.ipdno = e.ipdno
  LEFT JOIN member m ON m.hospid = coalesce(e.hospid, i.hospid);
CREATE OR REPLACE VIEW eye_medical_record_report AS
  SELECT e.*, c.bs_date, m.pname::text AS pname, m.address, m.sex, coalesce(i.ageday, 0) AS age FROM eye_medical_record e
  LEFT JOIN calendar c ON c.ad_date = date_trunc('day', e.ddate) LEFT JOIN ipd i ON i.ipdno = e.ipdno
  LEFT JOIN member m ON m.hospid = coalesce(e.hospid, i.hospid);
CREATE OR REPLACE VIEW eye_postoperativerecord_report AS
  SELECT e.*, c.bs_date, m.pname::text AS pname, m.address, m.sex, coalesce(i.ageday, 0) AS age
  FROM eye_postoperativerecord e
  LEFT JOIN calendar c ON c.ad_date = date_trunc('day', e.ddate) LEFT JOIN ipd i ON i.ipdno = e.ipdno
  LEFT JOIN member m ON m.hospid = i.hospid;

DROP FUNCTION IF EXISTS sp_eye_followupreport, sp_eyeiolsurgeryrecordreport, sp_preoperativerecordreport,
  sp_eye_medical_recordreport, sp_eye_postoperativerecordreport;
CREATE FUNCTION sp_eye_followupreport(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, search text DEFAULT NULL, sn text DEFAULT NULL)
RETURNS SETOF eye_followup_report LANGUAGE sql AS $$
  SELECT * FROM eye_followup_report r WHERE CASE WHEN coalesce($4, '') <> '' THEN r.sn = $4 ELSE
    r.ddate::date BETWEEN $1::date AND $2::date AND (coalesce($3, '') = '' OR r.pname ILIKE '%' || $3 || '%'
    OR r.sn ILIKE '%' || $3 || '%' OR r.ipdno::text = $3) END ORDER BY r.sn $$;
CREATE FUNCTION sp_eyeiolsurgeryrecordreport(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, search text DEFAULT NULL, sn text DEFAULT NULL)
RETURNS SETOF eyeiolsurgeryrecord_report LANGUAGE sql AS $$
  SELECT * FROM eyeiolsurgeryrecord_report r WHERE CASE WHEN coalesce($4, '') <> '' THEN r.sn = $4 ELSE
    r.ddate::date BETWEEN $1::date AND $2::date AND (coalesce($3, '') = '' OR r.pname ILIKE '%' || $3 || '%'
    OR r.sn ILIKE '%' || $3 || '%' OR r.ipdno::text = $3) END ORDER BY r.sn $$;
CREATE FUNCTION sp_preoperativerecordreport(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, search text DEFAULT NULL, sn text DEFAULT NULL)
RETURNS SETOF preoperativerecord_report LANGUAGE sql AS $$
  SELECT * FROM preoperativerecord_report r WHERE CASE WHEN coalesce($4, '') <> '' THEN r.sn = $4 ELSE
    r.ddate::date BETWEEN $1::date AND $2::date AND (coalesce($3, '') = '' OR r.pname ILIKE '%' || $3 || '%'
    OR r.sn ILIKE '%' || $3 || '%' OR r.ipdno::text = $3) END ORDER BY r.sn $$;
CREATE FUNCTION sp_eye_medical_recordreport(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, search text DEFAULT NULL, sn text DEFAULT NULL)
RETURNS SETOF eye_medical_record_report LANGUAGE sql AS $$
  SELECT * FROM eye_medical_record_report r WHERE CASE WHEN coalesce($4, '') <> '' THEN r.sn = $4 ELSE
    r.ddate::date BETWEEN $1::date AND $2::date AND (coalesce($3, '') = '' OR r.pname ILIKE '%' || $3 || '%'
    OR r.sn ILIKE '%' || $3 || '%' OR r.ipdno::text = $3) END ORDER BY r.sn $$;
CREATE FUNCTION sp_eye_postoperativerecordreport(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, search text DEFAULT NULL, sn text DEFAULT NULL)
RETURNS SETOF eye_postoperativerecord_report LANGUAGE sql AS $$
  SELECT * FROM eye_postoperativerecord_report r WHERE CASE WHEN coalesce($4, '') <> '' THEN r.sn = $4 ELSE
    r.ddate::date BETWEEN $1::date AND $2::date AND (coalesce($3, '') = '' OR r.pname ILIKE '%' || $3 || '%'
    OR r.sn ILIKE '%' || $3 || '%' OR r.ipdno::text = $3) END ORDER BY r.sn $$;

-- discharge summary: one by its number, else those of init..final
DROP FUNCTION IF EXISTS sp_eye_discharge_summaryselect, sp_eye_discharge_detailselect;
CREATE FUNCTION sp_eye_discharge_summaryselect(inv_no text DEFAULT NULL, init timestamp DEFAULT NULL, final timestamp DEFAULT NULL)
RETURNS TABLE(inv_no text, pname text, address text, sex text, ageday int, fy text, firm int, ipdno int, ddate timestamp,
  admission_date timestamp, surgery_date timestamp, follow_up_date timestamp, discharge_date timestamp, bs_date text,
  bs_admission_date text, bs_surgery_date text, bs_follow_up_date text, bs_discharge_date text, userid int,
  billtime text, reason_for_admission text, diagnosis_re text, diagnosis_le text, clinical_findings text, iop_re text,
  iop_le text, ucva_preop_re text, ucva_preop_le text, iol_power_re text, iol_power_le text, bp text, blood_sugar text,
  syrining text, serology text, medication_given text, operate_eye text, type_of_surgery text, operation_note text,
  surgeon text, other_note text, attender text)
LANGUAGE sql AS $$
  SELECT s.inv_no, m.pname::text, m.address, m.sex, coalesce(i.ageday, 0), s.fy, s.firm, s.ipdno, s.ddate,
    s.admission_date, s.surgery_date, s.follow_up_date, s.discharge_date,
    (SELECT c.bs_date FROM calendar c WHERE c.ad_date = date_trunc('day', s.ddate)),
    (SELECT c.bs_date FROM calendar c WHERE c.ad_date = date_trunc('day', s.admission_date)),
    (SELECT c.bs_date FROM calendar c WHERE c.ad_date = date_trunc('day', s.surgery_date)),
    (SELECT c.bs_date FROM calendar c WHERE c.ad_date = date_trunc('day', s.follow_up_date)),
    (SELECT c.bs_date FROM calendar c WHERE c.ad_date = date_trunc('day', s.discharge_date)),
    s.userid, s.billtime, s.reason_for_admission, s.diagnosis_re, s.diagnosis_le, s.clinical_findings, s.iop_re,
    s.iop_le, s.ucva_preop_re, s.ucva_preop_le, s.iol_power_re, s.iol_power_le, s.bp, s.blood_sugar, s.syrining,
    s.serology, s.medication_given, s.operate_eye, s.type_of_surgery, s.operation_note, s.surgeon, s.other_note,
    s.attender
  FROM eye_discharge_summary s LEFT JOIN ipd i ON i.ipdno = s.ipdno LEFT JOIN member m ON m.hospid = i.hospid
  WHERE CASE WHEN coalesce($1, '') <> '' THEN s.inv_no = $1 ELSE s.ddate::date BETWEEN $2::date AND $3::date END
  ORDER BY s.inv_no $$;
CREATE FUNCTION sp_eye_discharge_detailselect(inv_no text DEFAULT NULL)
RETURNS TABLE(inv_no text, sn int, medication text, medication_days int, medi_from text, medi_to text, medi_1 boolean,
  medi_2 boolean, medi_3 boolean, medi_4 boolean, medi_5 boolean, medi_6 boolean, medi_10 boolean) LANGUAGE sql AS $$
  SELECT d.inv_no, d.sn, d.medication, coalesce(d.medication_days, 0), d.medi_from, d.medi_to, coalesce(d.medi_1, false),
    coalesce(d.medi_2, false), coalesce(d.medi_3, false), coalesce(d.medi_4, false), coalesce(d.medi_5, false),
    coalesce(d.medi_6, false), coalesce(d.medi_10, false)
  FROM eye_discharge_detail d WHERE d.inv_no = $1 ORDER BY d.sn $$;

-- list entries the screens need
INSERT INTO lens_status (detail_type, detail, right_left)
  SELECT t, d, s FROM (VALUES ('vision', '6/6'), ('vision', '6/9'), ('vision', '6/18'), ('vision', '6/60'), ('vision', 'CF'),
    ('ph', '6/6'), ('ph', '6/9'), ('ph', '6/12'), ('ph', 'NIL'), ('eye', 'Right'), ('eye', 'Left'),
    ('lens', 'Clear'), ('lens', 'Immature Cataract'), ('lens', 'Mature Cataract'), ('lens', 'Pseudophakia'),
    ('associate', 'None'), ('associate', 'Pterygium'), ('associate', 'Glaucoma'), ('duct', 'Patent'), ('duct', 'Blocked'),
    ('pupil', 'Normal'), ('pupil', 'Sluggish'), ('u_sugar', 'Nil'), ('u_sugar', 'Trace'), ('u_sugar', '+'),
    ('givenby', 'Surgeon'), ('givenby', 'Anaesthetist'), ('asst_nurse', 'Staff Nurse'), ('asst_nurse', 'OT Nurse'),
    ('section', 'Scleral Tunnel'), ('section', 'Corneal'), ('extraction', 'SICS'), ('extraction', 'ECCE'),
    ('extraction', 'Phaco'), ('capsulotomy', 'CCC'), ('capsulotomy', 'Can Opener'), ('lridectomy', 'None'),
    ('lridectomy', 'Peripheral'), ('iolmodel', 'PMMA'), ('iolmodel', 'Foldable'), ('manufacture', 'Aurolab'),
    ('manufacture', 'Alcon'), ('power', '+20.0 D'), ('power', '+21.0 D'), ('power', '+22.0 D'),
    ('sucture_type', 'Interrupted'), ('sucture_type', 'Continuous'), ('sucturematerial', '10-0 Nylon'),
    ('sucturematerial', '8-0 Vicryl')) v(t, d)
  CROSS JOIN (VALUES ('right'), ('left')) s(s) ON CONFLICT DO NOTHING;
INSERT INTO icdcodegroup VALUES (1, 'Diseases of the eye and adnexa', 1, 'A'), (2, 'Factors influencing health status', 2, 'A')
  ON CONFLICT DO NOTHING;
INSERT INTO icdcode VALUES ('H25.9', 'Senile cataract', 1, 1, 'B', 'A'), ('H26.9', 'Cataract, unspecified', 1, 2, 'B', 'A'),
  ('H40.9', 'Glaucoma, unspecified', 1, 3, 'B', 'A'), ('H11.0', 'Pterygium', 1, 4, 'B', 'A'),
  ('H52.7', 'Disorder of refraction', 1, 5, 'B', 'A'), ('Z96.1', 'Presence of intraocular lens', 2, 6, 'B', 'A')
  ON CONFLICT DO NOTHING;
INSERT INTO referer VALUES (1, 'Self', '', '', false), (2, 'Eye Camp', '', '', false), (3, 'Pathologist', '', '', true)
  ON CONFLICT DO NOTHING;
INSERT INTO eye_location VALUES (1, 'Out Patient'), (2, 'Eye Camp'), (3, 'Ward') ON CONFLICT DO NOTHING;
INSERT INTO eye_type VALUES (1, 'New'), (2, 'Old') ON CONFLICT DO NOTHING;
