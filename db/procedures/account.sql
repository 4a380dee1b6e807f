-- Account area: chart of accounts, opening balances, sub-ledgers, voucher series, journal (jmaster + jbook), temporary voucher.
-- Signs: jbook carries debit and credit apart; opbal.balance > 0 is a debit opening, < 0 a credit opening.
CREATE TABLE IF NOT EXISTS gr_code (
  gr_code int PRIMARY KEY, particular citext, inactive boolean DEFAULT false, fixed boolean DEFAULT false,
  ac_type text, serial int DEFAULT 0);
CREATE TABLE IF NOT EXISTS sb_code (
  sb_code int PRIMARY KEY, gr_code int REFERENCES gr_code, particular citext, details boolean DEFAULT false,
  depriciation double precision DEFAULT 0, fixed boolean DEFAULT false, inactive boolean DEFAULT false,
  serial int DEFAULT 0, billmode text);
CREATE TABLE IF NOT EXISTS ac_code (
  ac_code int PRIMARY KEY, firm int, ref_code citext, sb_code int REFERENCES sb_code, particular citext,
  c_person text, reg_no text, address text, telephone text, mobileno text, cr_limit numeric DEFAULT 0,
  cr_days int DEFAULT 0, sect_code text, locked boolean DEFAULT false, withheld boolean DEFAULT false,
  fixed boolean DEFAULT false, bank boolean DEFAULT false, boss text, tds_code text, tds numeric DEFAULT 0,
  disc numeric DEFAULT 0, bank_code text, bankno text, paymode text, category text, supplier boolean DEFAULT false,
  debtor boolean DEFAULT false, shortname text, crcard boolean DEFAULT false, term text, serial int DEFAULT 0,
  inactive boolean DEFAULT false, subledger boolean DEFAULT false);
CREATE TABLE IF NOT EXISTS subledger_accode (sbled_code int PRIMARY KEY, particular citext, status boolean DEFAULT true);
CREATE TABLE IF NOT EXISTS opbal (
  sn serial PRIMARY KEY, ac_code int REFERENCES ac_code, firm int, balance numeric DEFAULT 0,
  fc_balance numeric DEFAULT 0, rate numeric DEFAULT 1, UNIQUE (ac_code, firm));
CREATE TABLE IF NOT EXISTS vr_series (vrseries text PRIMARY KEY, particular text);
-- vr_no keeps MyFunction.NewInvoice's form, fy prefix + firm type + vr_type + 7 digits (e.g. 83JV0000001): the voucher
-- screen numbers the next voucher from max(vr_no) of each fy and vr_type, and fails on any other form there.
CREATE TABLE IF NOT EXISTS jmaster (
  vr_no text PRIMARY KEY, fy text, vr_type text, firm int, ddate timestamp, bs_date text, id text, naration text,
  userid int, posted boolean DEFAULT false, inv_no text, billtime text, currency text);
CREATE TABLE IF NOT EXISTS jbook (
  sn serial PRIMARY KEY, vr_no text REFERENCES jmaster ON DELETE CASCADE, fy text, vr_type text, firm int,
  ddate timestamp, bs_date text, ac_code int REFERENCES ac_code, sbled_code int DEFAULT 0, naration text,
  rate numeric DEFAULT 1, debit numeric DEFAULT 0, credit numeric DEFAULT 0, fc_debit numeric DEFAULT 0,
  fc_credit numeric DEFAULT 0, userid int, posted boolean DEFAULT true, currency text);
CREATE TABLE IF NOT EXISTS temp_voucherentry (
  sn serial PRIMARY KEY, ac_code int, naration text, rate numeric DEFAULT 1, debit numeric DEFAULT 0,
  credit numeric DEFAULT 0, fc_debit numeric DEFAULT 0, fc_credit numeric DEFAULT 0, userid int, sbled_code int DEFAULT 0);

-- ---------- groups ----------
CREATE OR REPLACE FUNCTION sp_grcodeselect(search text DEFAULT NULL)
RETURNS TABLE(gr_code int, particular text, ac_type text, fixed boolean, serial int, inactive boolean) LANGUAGE sql AS $$
  SELECT g.gr_code, g.particular::text, g.ac_type, g.fixed, g.serial, g.inactive FROM gr_code g
  WHERE g.particular ILIKE '%' || coalesce(search, '') || '%' ORDER BY g.gr_code $$;

CREATE OR REPLACE FUNCTION sp_grcodeselectbyid(gr_code text DEFAULT NULL)
RETURNS TABLE(gr_code int, particular text, fixed boolean, ac_type text, serial int, inactive boolean) LANGUAGE sql AS $$
  SELECT g.gr_code, g.particular::text, g.fixed, g.ac_type, g.serial, g.inactive FROM gr_code g
  WHERE g.gr_code = nullif(sp_grcodeselectbyid.gr_code, '')::int $$;

CREATE OR REPLACE FUNCTION sp_grcodeinsertupdate(mode text DEFAULT NULL, gr_code text DEFAULT NULL, particular text DEFAULT NULL,
  fixed text DEFAULT NULL, ac_type text DEFAULT NULL, serial text DEFAULT NULL, inactive text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE p_code int := nullif(gr_code, '')::int;
BEGIN
  IF mode = 'Insert' THEN
    INSERT INTO gr_code AS g (gr_code, particular, fixed, ac_type, serial, inactive) VALUES (p_code, particular,
      coalesce(nullif(fixed, '')::boolean, false), ac_type, coalesce(nullif(serial, '')::int, 0), coalesce(nullif(inactive, '')::boolean, false));
  ELSE
    UPDATE gr_code g SET particular = sp_grcodeinsertupdate.particular, fixed = coalesce(nullif(sp_grcodeinsertupdate.fixed, '')::boolean, false),
      ac_type = sp_grcodeinsertupdate.ac_type, serial = coalesce(nullif(sp_grcodeinsertupdate.serial, '')::int, 0),
      inactive = coalesce(nullif(sp_grcodeinsertupdate.inactive, '')::boolean, false)
    WHERE g.gr_code = p_code;
  END IF;
END $$;

-- ---------- sub-groups ----------
CREATE OR REPLACE FUNCTION sp_sbcodeselect(search text DEFAULT NULL)
RETURNS TABLE(sb_code int, particular text, gr_code int, grname text, details boolean, depriciation double precision,
  fixed boolean, serial int, inactive boolean, billmode text) LANGUAGE sql AS $$
  SELECT s.sb_code, s.particular::text, s.gr_code, g.particular::text, s.details, s.depriciation, s.fixed, s.serial, s.inactive, s.billmode
  FROM sb_code s LEFT JOIN gr_code g ON g.gr_code = s.gr_code
  WHERE s.particular ILIKE '%' || coalesce(search, '') || '%' ORDER BY s.sb_code $$;

CREATE OR REPLACE FUNCTION sp_sbcodeselectbyid(sb_code text DEFAULT NULL)
RETURNS TABLE(sb_code int, particular text, fixed boolean, gr_code int, grname text, details boolean,
  depriciation double precision, serial int, inactive boolean, billmode text) LANGUAGE sql AS $$
  SELECT s.sb_code, s.particular::text, s.fixed, s.gr_code, g.particular::text, s.details, s.depriciation, s.serial, s.inactive, s.billmode
  FROM sb_code s LEFT JOIN gr_code g ON g.gr_code = s.gr_code WHERE s.sb_code = nullif(sp_sbcodeselectbyid.sb_code, '')::int $$;

CREATE OR REPLACE FUNCTION sp_sbcodeinsertupdate(mode text DEFAULT NULL, sb_code text DEFAULT NULL, particular text DEFAULT NULL,
  fixed text DEFAULT NULL, gr_code text DEFAULT NULL, details text DEFAULT NULL, depriciation text DEFAULT NULL,
  serial text DEFAULT NULL, inactive text DEFAULT NULL, billmode text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE p_code int := nullif(sb_code, '')::int;
BEGIN
  IF mode = 'Insert' THEN
    INSERT INTO sb_code (sb_code) VALUES (p_code);
  END IF;
  UPDATE sb_code s SET particular = sp_sbcodeinsertupdate.particular,
    fixed = coalesce(nullif(sp_sbcodeinsertupdate.fixed, '')::boolean, false),
    gr_code = nullif(sp_sbcodeinsertupdate.gr_code, '')::int,
    details = coalesce(nullif(sp_sbcodeinsertupdate.details, '')::boolean, false),
    depriciation = coalesce(nullif(sp_sbcodeinsertupdate.depriciation, '')::double precision, 0),
    serial = coalesce(nullif(sp_sbcodeinsertupdate.serial, '')::int, 0),
    inactive = coalesce(nullif(sp_sbcodeinsertupdate.inactive, '')::boolean, false),
    billmode = sp_sbcodeinsertupdate.billmode
  WHERE s.sb_code = p_code;
END $$;

-- ---------- accounts ----------
CREATE OR REPLACE FUNCTION sp_accodesearch(search text DEFAULT NULL)
RETURNS TABLE(ac_code int, particular text, ref_code text, sbname text, sb_code int, address text, bank boolean,
  subledger boolean, inactive boolean) LANGUAGE sql AS $$
  SELECT a.ac_code, a.particular::text, a.ref_code::text, s.particular::text, a.sb_code, a.address, a.bank, a.subledger, a.inactive
  FROM ac_code a LEFT JOIN sb_code s ON s.sb_code = a.sb_code
  WHERE a.particular ILIKE '%' || coalesce(search, '') || '%' OR a.ref_code ILIKE coalesce(search, '') || '%'
  ORDER BY a.particular $$;

CREATE OR REPLACE FUNCTION sp_accodeselectbyid(ac_code text DEFAULT NULL)
RETURNS TABLE(firm int, ref_code text, serial int, gr_code int, grname text, sb_code int, sbname text, ac_code int,
  particular text, sect_code text, sector text, shortname text, debtor boolean, supplier boolean, bank boolean,
  crcard boolean, reg_no text, c_person text, address text, telephone text, mobileno text, cr_limit numeric,
  cr_days int, tds_code text, disc numeric, tds numeric, bank_code text, bankno text, paymode text, locked boolean,
  fixed boolean, term text, boss text, withheld boolean, subledger boolean, inactive boolean, category text) LANGUAGE sql AS $$
  SELECT a.firm, a.ref_code::text, a.serial, s.gr_code, g.particular::text, a.sb_code, s.particular::text, a.ac_code,
    a.particular::text, a.sect_code, a.sect_code, a.shortname, a.debtor, a.supplier, coalesce(a.bank, false),
    a.crcard, a.reg_no, a.c_person, a.address, a.telephone, a.mobileno, a.cr_limit, a.cr_days, a.tds_code, a.disc,
    a.tds, a.bank_code, a.bankno, a.paymode, a.locked, a.fixed, a.term, a.boss, a.withheld,
    coalesce(a.subledger, false), a.inactive, a.category
  FROM ac_code a LEFT JOIN sb_code s ON s.sb_code = a.sb_code LEFT JOIN gr_code g ON g.gr_code = s.gr_code
  WHERE a.ac_code = nullif(sp_accodeselectbyid.ac_code, '')::int $$;

CREATE OR REPLACE FUNCTION sp_accodeinsertupdate(mode text DEFAULT NULL, ac_code text DEFAULT NULL, ref_code text DEFAULT NULL,
  sb_code text DEFAULT NULL, firm text DEFAULT NULL, particular text DEFAULT NULL, c_person text DEFAULT NULL,
  reg_no text DEFAULT NULL, address text DEFAULT NULL, telephone text DEFAULT NULL, cr_limit text DEFAULT NULL,
  sect_code text DEFAULT NULL, locked text DEFAULT NULL, withheld text DEFAULT NULL, fixed text DEFAULT NULL,
  bank text DEFAULT NULL, boss text DEFAULT NULL, cr_days text DEFAULT NULL, tds_code text DEFAULT NULL,
  serial text DEFAULT NULL, inactive text DEFAULT NULL, tds text DEFAULT NULL, disc text DEFAULT NULL,
  bank_code text DEFAULT NULL, paymode text DEFAULT NULL, category text DEFAULT NULL, supplier text DEFAULT NULL,
  shortname text DEFAULT NULL, crcard text DEFAULT NULL, term text DEFAULT NULL, mobileno text DEFAULT NULL,
  subledger text DEFAULT NULL)
RETURNS TABLE(code text) LANGUAGE plpgsql AS $$
DECLARE p_code int := nullif(sp_accodeinsertupdate.ac_code, '')::int;
BEGIN
  IF mode = 'Insert' THEN
    IF p_code IS NULL OR p_code = 0 THEN
      SELECT coalesce(max(a.ac_code), 0) + 1 INTO p_code FROM ac_code a;
    END IF;
    INSERT INTO ac_code AS a (ac_code) VALUES (p_code);
  END IF;
  UPDATE ac_code a SET ref_code = sp_accodeinsertupdate.ref_code, sb_code = nullif(sp_accodeinsertupdate.sb_code, '')::int,
    firm = nullif(sp_accodeinsertupdate.firm, '')::int, particular = sp_accodeinsertupdate.particular,
    c_person = sp_accodeinsertupdate.c_person, reg_no = sp_accodeinsertupdate.reg_no, address = sp_accodeinsertupdate.address,
    telephone = sp_accodeinsertupdate.telephone, cr_limit = coalesce(nullif(sp_accodeinsertupdate.cr_limit, '')::numeric, 0),
    sect_code = sp_accodeinsertupdate.sect_code, locked = coalesce(nullif(sp_accodeinsertupdate.locked, '')::boolean, false),
    withheld = coalesce(nullif(sp_accodeinsertupdate.withheld, '')::boolean, false),
    fixed = coalesce(nullif(sp_accodeinsertupdate.fixed, '')::boolean, false),
    bank = coalesce(nullif(sp_accodeinsertupdate.bank, '')::boolean, false), boss = sp_accodeinsertupdate.boss,
    cr_days = coalesce(nullif(sp_accodeinsertupdate.cr_days, '')::int, 0), tds_code = sp_accodeinsertupdate.tds_code,
    serial = coalesce(nullif(sp_accodeinsertupdate.serial, '')::int, 0),
    inactive = coalesce(nullif(sp_accodeinsertupdate.inactive, '')::boolean, false),
    tds = coalesce(nullif(sp_accodeinsertupdate.tds, '')::numeric, 0), disc = coalesce(nullif(sp_accodeinsertupdate.disc, '')::numeric, 0),
    bank_code = sp_accodeinsertupdate.bank_code, paymode = sp_accodeinsertupdate.paymode, category = sp_accodeinsertupdate.category,
    supplier = coalesce(nullif(sp_accodeinsertupdate.supplier, '')::boolean, false), shortname = sp_accodeinsertupdate.shortname,
    crcard = coalesce(nullif(sp_accodeinsertupdate.crcard, '')::boolean, false), term = sp_accodeinsertupdate.term,
    mobileno = sp_accodeinsertupdate.mobileno,
    subledger = coalesce(nullif(sp_accodeinsertupdate.subledger, '')::boolean, a.subledger, false)
  WHERE a.ac_code = p_code;
  RETURN QUERY SELECT p_code::text;
END $$;

CREATE OR REPLACE FUNCTION sp_maxnum(tablename text DEFAULT NULL, fieldname text DEFAULT NULL)
RETURNS TABLE(newcode int, newcode1 text) LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
  EXECUTE format('SELECT coalesce(max(%I), 0)::int + 1 FROM %I', lower(fieldname), lower(tablename)) INTO n;
  RETURN QUERY SELECT n, n::text;
END $$;

-- ---------- opening balances ----------
CREATE OR REPLACE FUNCTION sp_opbalselect(firm text DEFAULT NULL, search text DEFAULT NULL)
RETURNS TABLE(sn int, ac_code int, particular text, firm int, balance numeric, fc_balance numeric, rate numeric) LANGUAGE sql AS $$
  SELECT o.sn, o.ac_code, a.particular::text, o.firm, o.balance, o.fc_balance, o.rate
  FROM opbal o JOIN ac_code a ON a.ac_code = o.ac_code
  WHERE o.firm = nullif(sp_opbalselect.firm, '')::int AND a.particular ILIKE '%' || coalesce(search, '') || '%'
  ORDER BY a.particular $$;

CREATE OR REPLACE FUNCTION sp_opbalinsertupdate(mode text DEFAULT NULL, sn text DEFAULT NULL, ac_code text DEFAULT NULL,
  firm text DEFAULT NULL, balance text DEFAULT NULL, fc_balance text DEFAULT NULL, rate text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF mode = 'Insert' THEN
    INSERT INTO opbal AS o (ac_code, firm, balance, fc_balance, rate)
    VALUES (nullif(ac_code, '')::int, nullif(firm, '')::int, coalesce(nullif(balance, '')::numeric, 0),
      coalesce(nullif(fc_balance, '')::numeric, 0), coalesce(nullif(rate, '')::numeric, 1))
    ON CONFLICT ON CONSTRAINT opbal_ac_code_firm_key DO UPDATE SET balance = excluded.balance,
      fc_balance = excluded.fc_balance, rate = excluded.rate;
  ELSE
    UPDATE opbal o SET ac_code = nullif(sp_opbalinsertupdate.ac_code, '')::int, firm = nullif(sp_opbalinsertupdate.firm, '')::int,
      balance = coalesce(nullif(sp_opbalinsertupdate.balance, '')::numeric, 0),
      fc_balance = coalesce(nullif(sp_opbalinsertupdate.fc_balance, '')::numeric, 0),
      rate = coalesce(nullif(sp_opbalinsertupdate.rate, '')::numeric, 1)
    WHERE o.sn = nullif(sp_opbalinsertupdate.sn, '')::int;
  END IF;
END $$;

-- the rate (and opening) an account carries for a firm; 1 when it has none
CREATE OR REPLACE FUNCTION sp_rateselect(ac_code text DEFAULT NULL, firm text DEFAULT NULL)
RETURNS TABLE(ac_code int, rate numeric, balance numeric, fc_balance numeric) LANGUAGE sql AS $$
  SELECT a.ac_code, coalesce(o.rate, 1), coalesce(o.balance, 0), coalesce(o.fc_balance, 0)
  FROM ac_code a LEFT JOIN opbal o ON o.ac_code = a.ac_code AND o.firm = nullif(sp_rateselect.firm, '')::int
  WHERE a.ac_code = nullif(sp_rateselect.ac_code, '')::int $$;

-- ---------- sub-ledger accounts ----------
CREATE OR REPLACE FUNCTION sp_subledgeraccodeselect(search text DEFAULT NULL)
RETURNS TABLE(sbled_code int, particular text, status boolean) LANGUAGE sql AS $$
  SELECT s.sbled_code, s.particular::text, s.status FROM subledger_accode s
  WHERE s.particular ILIKE '%' || coalesce(search, '') || '%' ORDER BY s.particular $$;

CREATE OR REPLACE FUNCTION sp_subledgeraccodeinsertupdate(sbled_code int DEFAULT NULL, particular text DEFAULT NULL, status boolean DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO subledger_accode AS s (sbled_code, particular, status) VALUES (sbled_code, particular, coalesce(status, true))
  ON CONFLICT (sbled_code) DO UPDATE SET particular = excluded.particular, status = excluded.status $$;

-- ---------- voucher entry ----------
CREATE OR REPLACE FUNCTION sp_vrseriesselect()
RETURNS TABLE(vrseries text, particular text) LANGUAGE sql AS $$
  SELECT v.vrseries, v.particular FROM vr_series v ORDER BY v.vrseries $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentryinsertupdate(mode text DEFAULT NULL, sn int DEFAULT NULL, ac_code int DEFAULT NULL,
  naration text DEFAULT NULL, rate numeric DEFAULT NULL, debit numeric DEFAULT NULL, credit numeric DEFAULT NULL,
  fc_debit numeric DEFAULT NULL, fc_credit numeric DEFAULT NULL, userid int DEFAULT NULL, sbled_code int DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF mode = 'Edit' THEN
    UPDATE temp_voucherentry t SET ac_code = sp_temp_voucherentryinsertupdate.ac_code, naration = sp_temp_voucherentryinsertupdate.naration,
      rate = coalesce(sp_temp_voucherentryinsertupdate.rate, 1), debit = coalesce(sp_temp_voucherentryinsertupdate.debit, 0),
      credit = coalesce(sp_temp_voucherentryinsertupdate.credit, 0), fc_debit = coalesce(sp_temp_voucherentryinsertupdate.fc_debit, 0),
      fc_credit = coalesce(sp_temp_voucherentryinsertupdate.fc_credit, 0),
      sbled_code = coalesce(sp_temp_voucherentryinsertupdate.sbled_code, 0)
    WHERE t.sn = sp_temp_voucherentryinsertupdate.sn AND t.userid = sp_temp_voucherentryinsertupdate.userid;
  ELSE
    INSERT INTO temp_voucherentry (ac_code, naration, rate, debit, credit, fc_debit, fc_credit, userid, sbled_code)
    VALUES (ac_code, naration, coalesce(rate, 1), coalesce(debit, 0), coalesce(credit, 0), coalesce(fc_debit, 0),
      coalesce(fc_credit, 0), userid, coalesce(sbled_code, 0));
  END IF;
END $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentryselect(userid int DEFAULT NULL)
RETURNS TABLE(sn int, ac_code int, particular text, naration text, rate numeric, debit numeric, credit numeric,
  fc_debit numeric, fc_credit numeric, userid int, sbled_code int, subledgerac text) LANGUAGE sql AS $$
  SELECT t.sn, t.ac_code, a.particular::text, t.naration, t.rate, t.debit, t.credit, t.fc_debit, t.fc_credit, t.userid,
    t.sbled_code, s.particular::text
  FROM temp_voucherentry t LEFT JOIN ac_code a ON a.ac_code = t.ac_code LEFT JOIN subledger_accode s ON s.sbled_code = t.sbled_code
  WHERE t.userid = sp_temp_voucherentryselect.userid ORDER BY t.sn $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentryselectbyid(sn int DEFAULT NULL)
RETURNS TABLE(sn int, ac_code int, naration text, rate numeric, debit numeric, credit numeric, fc_debit numeric,
  fc_credit numeric, userid int, sbled_code int, "PARTICULAR" text, subledgerac text) LANGUAGE sql AS $$
  SELECT t.sn, t.ac_code, t.naration, t.rate, t.debit, t.credit, t.fc_debit, t.fc_credit, t.userid, t.sbled_code,
    a.particular::text, s.particular::text
  FROM temp_voucherentry t LEFT JOIN ac_code a ON a.ac_code = t.ac_code LEFT JOIN subledger_accode s ON s.sbled_code = t.sbled_code
  WHERE t.sn = sp_temp_voucherentryselectbyid.sn $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentrysum(userid int DEFAULT NULL)
RETURNS TABLE(debit numeric, credit numeric, total numeric) LANGUAGE sql AS $$
  SELECT coalesce(sum(t.debit), 0), coalesce(sum(t.credit), 0), coalesce(sum(t.debit), 0) - coalesce(sum(t.credit), 0)
  FROM temp_voucherentry t WHERE t.userid = sp_temp_voucherentrysum.userid $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentrychkratesum(userid int DEFAULT NULL)
RETURNS TABLE(fc_debit numeric, fc_credit numeric) LANGUAGE sql AS $$
  SELECT coalesce(sum(t.fc_debit), 0), coalesce(sum(t.fc_credit), 0)
  FROM temp_voucherentry t WHERE t.userid = sp_temp_voucherentrychkratesum.userid $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentrydeletebyid(userid int DEFAULT NULL, sn int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM temp_voucherentry t WHERE t.sn = sp_temp_voucherentrydeletebyid.sn
    AND t.userid = sp_temp_voucherentrydeletebyid.userid $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentrydeleteall(userid int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM temp_voucherentry t WHERE t.userid = sp_temp_voucherentrydeleteall.userid $$;

CREATE OR REPLACE FUNCTION sp_temp_voucherentryinsertjbook(userid int DEFAULT NULL, vr_no text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO temp_voucherentry (ac_code, naration, rate, debit, credit, fc_debit, fc_credit, userid, sbled_code)
  SELECT j.ac_code, j.naration, j.rate, j.debit, j.credit, j.fc_debit, j.fc_credit, userid, j.sbled_code
  FROM jbook j WHERE j.vr_no = sp_temp_voucherentryinsertjbook.vr_no ORDER BY j.sn $$;

-- posts the user's temporary lines as voucher vr_no (replacing a voucher saved under that number), then empties them
CREATE OR REPLACE FUNCTION sp_jbookjmasterledgerposting(vr_type text DEFAULT NULL, firm int DEFAULT NULL, ddate timestamp DEFAULT NULL,
  id text DEFAULT NULL, naration text DEFAULT NULL, userid int DEFAULT NULL, posted boolean DEFAULT NULL, vr_no text DEFAULT NULL,
  inv_no text DEFAULT NULL, fy text DEFAULT NULL, billtime text DEFAULT NULL, currency text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE p_bs text;
BEGIN
  SELECT c.bs_date INTO p_bs FROM calendar c WHERE c.ad_date = date_trunc('day', ddate);
  DELETE FROM jbook j WHERE j.vr_no = sp_jbookjmasterledgerposting.vr_no;
  DELETE FROM jmaster m WHERE m.vr_no = sp_jbookjmasterledgerposting.vr_no;
  INSERT INTO jmaster (vr_no, fy, vr_type, firm, ddate, bs_date, id, naration, userid, posted, inv_no, billtime, currency)
  VALUES (vr_no, fy, vr_type, firm, ddate, p_bs, id, naration, userid, coalesce(posted, true), inv_no, billtime, currency);
  INSERT INTO jbook (vr_no, fy, vr_type, firm, ddate, bs_date, ac_code, sbled_code, naration, rate, debit, credit,
    fc_debit, fc_credit, userid, posted, currency)
  SELECT vr_no, fy, vr_type, firm, ddate, p_bs, t.ac_code, t.sbled_code, t.naration, t.rate, t.debit, t.credit,
    t.fc_debit, t.fc_credit, t.userid, coalesce(posted, true), currency
  FROM temp_voucherentry t WHERE t.userid = sp_jbookjmasterledgerposting.userid ORDER BY t.sn;
  DELETE FROM temp_voucherentry t WHERE t.userid = sp_jbookjmasterledgerposting.userid;
END $$;

-- the voucher's lines with its header (VoucherEntrySetup reads ddate, bs_date, currency, fy, vr_type of the first row)
CREATE OR REPLACE FUNCTION sp_jbookselectbyid(vr_no text DEFAULT NULL)
RETURNS TABLE(vr_no text, ddate timestamp, bs_date text, fy text, vr_type text, firm int, currency text, sn int,
  ac_code int, particular text, ref_code text, sbled_code int, subledgerac text, naration text, rate numeric,
  debit numeric, credit numeric, fc_debit numeric, fc_credit numeric, userid int, username text) LANGUAGE sql AS $$
  SELECT m.vr_no, m.ddate, m.bs_date, m.fy, m.vr_type, m.firm, m.currency, j.sn, j.ac_code, a.particular::text,
    a.ref_code::text, j.sbled_code, s.particular::text, j.naration, j.rate, j.debit, j.credit, j.fc_debit, j.fc_credit,
    m.userid, u.username::text
  FROM jmaster m JOIN jbook j ON j.vr_no = m.vr_no LEFT JOIN ac_code a ON a.ac_code = j.ac_code
    LEFT JOIN subledger_accode s ON s.sbled_code = j.sbled_code LEFT JOIN userlist u ON u.userid = m.userid
  WHERE m.vr_no = sp_jbookselectbyid.vr_no ORDER BY j.sn $$;

CREATE OR REPLACE FUNCTION sp_jbooksumbyid(vr_no text DEFAULT NULL)
RETURNS TABLE(debit numeric, fc_debit numeric) LANGUAGE sql AS $$
  SELECT coalesce(sum(j.debit), 0), coalesce(sum(j.fc_debit), 0) FROM jbook j WHERE j.vr_no = sp_jbooksumbyid.vr_no $$;

CREATE OR REPLACE FUNCTION sp_jmasterselectmax(vr_type text DEFAULT NULL, fy text DEFAULT NULL, firm int DEFAULT NULL)
RETURNS TABLE(vr_no text, new_vr_no text) LANGUAGE plpgsql AS $$
DECLARE m text; ft text;
BEGIN
  SELECT max(j.vr_no) INTO m FROM jmaster j WHERE j.fy = sp_jmasterselectmax.fy AND j.vr_type = sp_jmasterselectmax.vr_type;
  SELECT f.firmtype INTO ft FROM firms f WHERE f.firm = sp_jmasterselectmax.firm;
  RETURN QUERY SELECT m, CASE WHEN m IS NULL THEN fy || coalesce(ft, '') || vr_type || '0000001'
    ELSE left(m, 4) || lpad((substr(m, 5, 7)::int + 1)::text, 7, '0') END;
END $$;

-- ---------- seed rows ----------
INSERT INTO vr_series (vrseries, particular) VALUES ('JV', 'Journal Voucher') ON CONFLICT DO NOTHING;
