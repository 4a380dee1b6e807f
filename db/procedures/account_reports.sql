-- Account reports: journal book, statement, general ledger, trial balances, final account.
-- Figures come from the posted journal (jmaster + jbook) and the opening balances (opbal) of account.sql
-- (balance > 0 = debit). Preparing procedures fill temp_* tables keyed by userid; ...Select reads them back.

CREATE TABLE IF NOT EXISTS temp_SubLedgerReport (
  sn int, userid int, ac_code int, particular text, ddate timestamp, bs_date text, vr_no text, vr_type text,
  naration text, debit numeric, credit numeric, balance numeric, opening boolean, fc_debit numeric, fc_credit numeric,
  fc_balance numeric);
CREATE TABLE IF NOT EXISTS temp_GeneralLedgerReport (
  sn int, ac_code int, ddate timestamp, bs_date text, vr_no text, inv_no text, naration text, debit numeric,
  credit numeric, mark boolean, balance numeric, fc_debit numeric, fc_credit numeric, fc_balance numeric,
  userid int, sbled_code int);
-- trial balance and final account rows (same layout, one report)
CREATE TABLE IF NOT EXISTS temp_TrialBalanceReport (
  details boolean, ac_type text, sngr int, gr_code int, grname text, snsb int, sb_code int, sbname text,
  serial int, ac_code int, particular text, debit numeric, credit numeric, fc_debit numeric, fc_credit numeric,
  userid int);
CREATE TABLE IF NOT EXISTS temp_PLBSReport (LIKE temp_TrialBalanceReport);
CREATE TABLE IF NOT EXISTS temp_TrialBalanceDrCr (
  ac_type text, grsn int, gr_code int, grname text, sbsn int, sb_code int, sbname text, serial int, ac_code int,
  particular text, opening numeric, debit numeric, credit numeric, balance numeric, fc_opening numeric,
  fc_debit numeric, fc_credit numeric, fc_balance numeric, userid int);

DROP TYPE IF EXISTS account_jbook_row, account_statement_row, account_gl_row, account_tb_row, account_drcr_row CASCADE;
CREATE TYPE account_jbook_row AS (sn int, vr_no text, vr_type text, fy text, ddate timestamp, bs_date text, inv_no text, ac_code int,
  particular text, naration text, debit numeric, credit numeric, fc_debit numeric, fc_credit numeric, sbled_code int);
CREATE TYPE account_statement_row AS (sn int, ac_code int, particular text, ddate timestamp, bs_date text, vr_no text, vr_type text,
  naration text, debit numeric, credit numeric, balance numeric, opening boolean, userid int);
CREATE TYPE account_gl_row AS (sn int, ac_code int, ddate timestamp, bs_date text, vr_no text, inv_no text, naration text,
  debit numeric, credit numeric, mark boolean, balance numeric, fc_debit numeric, "fc_Credit" numeric,
  fc_balance numeric, userid int, sbled_code int);
CREATE TYPE account_tb_row AS (details boolean, "AC_TYPE" text, sngr int, "GR_CODE" int, grname text, snsb int, "SB_CODE" int,
  sbname text, serial int, ac_code int, "PARTICULAR" text, "Debit" numeric, credit numeric, "FC_Debit" numeric,
  "FC_Credit" numeric, userid int);
CREATE TYPE account_drcr_row AS (ac_type text, grsn int, gr_code int, grname text, sbsn int, sb_code int, sbname text, serial int,
  ac_code int, particular text, "Opening" numeric, debit numeric, credit numeric, "Balance" numeric,
  "fc_Opening" numeric, fc_debit numeric, fc_credit numeric, "Fc_Balance" numeric, userid int);

DO $$
DECLARE r record;
BEGIN
  FOR r IN SELECT p.oid::regprocedure AS f FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
    WHERE n.nspname = 'public' AND p.proname = ANY (ARRAY['account_report_balance', 'account_report_lines',
      'sp_jbookselect', 'sp_jbookselectall', 'sp_subledgerreport', 'sp_subledgerreporttemp',
      'sp_subledgerreporttempsum', 'sp_generalledgerreport', 'sp_generalledgerreportselect',
      'sp_temp_generalreportledgerselect', 'sp_trialbalancereport', 'sp_trialbalancereportselect',
      'sp_temp_trialbalancereportselect', 'sp_trialbalancedrcrreport', 'sp_trialbalancedrcrselect',
      'sp_plbsreport', 'sp_plbsreportselect'])
  LOOP
    EXECUTE 'DROP FUNCTION ' || r.f;
  END LOOP;
END $$;

-- Posted journal lines of a firm (all firms when p_firm is NULL) dated p_init..p_final (whole days).
CREATE FUNCTION account_report_lines(p_init timestamp, p_final timestamp, p_firm int)
RETURNS TABLE(sn int, vr_no text, vr_type text, fy text, ddate timestamp, bs_date text, inv_no text, ac_code int,
  particular text, naration text, debit numeric, credit numeric, fc_debit numeric, fc_credit numeric, sbled_code int)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY
  SELECT b.sn::int, b.vr_no::text, m.vr_type::text, m.fy::text, m.ddate::timestamp, c.bs_date::text, m.inv_no::text,
    b.ac_code::int, a.particular::text, coalesce(nullif(b.naration, ''), m.naration)::text,
    coalesce(b.debit, 0)::numeric, coalesce(b.credit, 0)::numeric, coalesce(b.fc_debit, 0)::numeric,
    coalesce(b.fc_credit, 0)::numeric, b.sbled_code::int
  FROM jbook b
  JOIN jmaster m ON m.vr_no = b.vr_no
  LEFT JOIN ac_code a ON a.ac_code = b.ac_code
  LEFT JOIN calendar c ON c.ad_date = date_trunc('day', m.ddate)
  WHERE (p_firm IS NULL OR m.firm = p_firm)
    AND date_trunc('day', m.ddate) BETWEEN date_trunc('day', p_init) AND date_trunc('day', p_final);
END $$;

-- Per account: opening (opbal + lines before p_init, when p_opening) and the debit/credit of the period.
CREATE FUNCTION account_report_balance(p_init timestamp, p_final timestamp, p_firm int, p_opening boolean)
RETURNS TABLE(ac_code int, opening numeric, debit numeric, credit numeric, fc_opening numeric, fc_debit numeric,
  fc_credit numeric)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY
  WITH op AS (
    SELECT o.ac_code::int AS ac, sum(coalesce(o.balance, 0)) AS bal, sum(coalesce(o.fc_balance, 0)) AS fc
    FROM opbal o WHERE p_opening AND (p_firm IS NULL OR o.firm = p_firm) GROUP BY o.ac_code
    UNION ALL
    SELECT l.ac_code, sum(l.debit - l.credit), sum(l.fc_debit - l.fc_credit)
    FROM account_report_lines('1900-01-01', least(p_init - interval '1 day', p_final), p_firm) l WHERE p_opening GROUP BY l.ac_code),
  mv AS (
    SELECT l.ac_code AS ac, sum(l.debit) AS dr, sum(l.credit) AS cr, sum(l.fc_debit) AS fdr, sum(l.fc_credit) AS fcr
    FROM account_report_lines(p_init, p_final, p_firm) l GROUP BY l.ac_code),
  ob AS (SELECT op.ac, sum(op.bal) AS bal, sum(op.fc) AS fc FROM op GROUP BY op.ac)
  SELECT coalesce(mv.ac, ob.ac), coalesce(ob.bal, 0), coalesce(mv.dr, 0), coalesce(mv.cr, 0), coalesce(ob.fc, 0),
    coalesce(mv.fdr, 0), coalesce(mv.fcr, 0)
  FROM mv FULL JOIN ob ON ob.ac = mv.ac;
END $$;

-- Journal book: the lines of one voucher series ('' or NULL: every series) / of every series.
CREATE FUNCTION sp_jbookSelect(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, firm int DEFAULT NULL,
  vr_type text DEFAULT NULL)
RETURNS SETOF account_jbook_row
LANGUAGE plpgsql AS $$
DECLARE v_type text := vr_type;
BEGIN
  RETURN QUERY SELECT l.* FROM account_report_lines(init, final, firm) l
    WHERE coalesce(v_type, '') = '' OR l.vr_type = v_type
    ORDER BY l.ddate, l.vr_no, l.sn;
END $$;

CREATE FUNCTION sp_JbookSelectAll(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, firm int DEFAULT NULL,
  vr_type text DEFAULT NULL)
RETURNS SETOF account_jbook_row
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT l.* FROM account_report_lines(init, final, firm) l ORDER BY l.ddate, l.vr_no, l.sn;
END $$;

-- Statement of one account, sub-group or group (sb_code_gr_code = 'ac_code' / 'sb_code' / 'gr_code'):
-- per account an opening row, then its lines with the running balance.
CREATE FUNCTION sp_SubLedgerReportTemp(userid int DEFAULT NULL)
RETURNS SETOF account_statement_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid;
BEGIN
  RETURN QUERY SELECT t.sn, t.ac_code, t.particular, t.ddate, t.bs_date, t.vr_no, t.vr_type, t.naration, t.debit,
    t.credit, t.balance, t.opening, t.userid
    FROM temp_SubLedgerReport t WHERE t.userid = v_user ORDER BY t.sn;
END $$;

CREATE FUNCTION sp_SubLedgerReport(userid int DEFAULT NULL, init timestamp DEFAULT NULL, final timestamp DEFAULT NULL,
  firm int DEFAULT NULL, sb_code_gr_code text DEFAULT NULL, code int DEFAULT NULL)
RETURNS SETOF account_statement_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid; v_init timestamp := init; v_final timestamp := final; v_firm int := firm;
  v_level text := lower(coalesce(sb_code_gr_code, 'ac_code')); v_code int := code;
BEGIN
  DELETE FROM temp_SubLedgerReport t WHERE t.userid = v_user;
  INSERT INTO temp_SubLedgerReport
  WITH acc AS (
    SELECT a.ac_code AS ac, a.particular::text AS name, coalesce(a.serial, 0) AS ser FROM ac_code a
    LEFT JOIN sb_code s ON s.sb_code = a.sb_code
    WHERE CASE v_level WHEN 'sb_code' THEN a.sb_code = v_code WHEN 'gr_code' THEN s.gr_code = v_code
      ELSE a.ac_code = v_code END),
  bal AS (SELECT b.* FROM account_report_balance(v_init, v_final, v_firm, true) b),
  rws AS (
    SELECT acc.ac, acc.name, acc.ser, 0 AS k, 0 AS lsn, v_init AS dd, NULL::text AS vr, NULL::text AS vt,
      'Opening Balance' AS nar, 0::numeric AS dr, 0::numeric AS cr, coalesce(bal.opening, 0) AS amt, true AS op,
      0::numeric AS fdr, 0::numeric AS fcr, coalesce(bal.fc_opening, 0) AS famt
    FROM acc LEFT JOIN bal ON bal.ac_code = acc.ac
    UNION ALL
    SELECT acc.ac, acc.name, acc.ser, 1, l.sn, l.ddate, l.vr_no, l.vr_type, l.naration, l.debit, l.credit,
      l.debit - l.credit, false, l.fc_debit, l.fc_credit, l.fc_debit - l.fc_credit
    FROM acc JOIN account_report_lines(v_init, v_final, v_firm) l ON l.ac_code = acc.ac),
  used AS (SELECT r.ac FROM rws r GROUP BY r.ac HAVING count(*) > 1 OR sum(abs(r.amt)) <> 0)
  SELECT (row_number() OVER (ORDER BY r.ser, r.ac, r.k, r.dd, r.vr, r.lsn))::int, v_user, r.ac, r.name, r.dd,
    c.bs_date, r.vr, r.vt, r.nar, r.dr, r.cr,
    sum(r.amt) OVER (PARTITION BY r.ac ORDER BY r.k, r.dd, r.vr, r.lsn ROWS UNBOUNDED PRECEDING), r.op, r.fdr, r.fcr,
    sum(r.famt) OVER (PARTITION BY r.ac ORDER BY r.k, r.dd, r.vr, r.lsn ROWS UNBOUNDED PRECEDING)
  FROM rws r JOIN used u ON u.ac = r.ac
  LEFT JOIN calendar c ON c.ad_date = date_trunc('day', r.dd);
  RETURN QUERY SELECT * FROM sp_SubLedgerReportTemp(v_user);
END $$;

CREATE FUNCTION sp_SubLedgerReportTempSum(userid int DEFAULT NULL)
RETURNS TABLE(opening numeric, debit numeric, credit numeric, balance numeric, fc_opening numeric, fc_debit numeric,
  fc_credit numeric, fc_balance numeric)
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid;
BEGIN
  RETURN QUERY
  SELECT x.o, x.d, x.c, x.o + x.d - x.c, x.fo, x.fd, x.fc, x.fo + x.fd - x.fc FROM (
    SELECT coalesce(sum(CASE WHEN t.opening THEN t.balance END), 0) AS o, coalesce(sum(t.debit), 0) AS d,
      coalesce(sum(t.credit), 0) AS c, coalesce(sum(CASE WHEN t.opening THEN t.fc_balance END), 0) AS fo,
      coalesce(sum(t.fc_debit), 0) AS fd, coalesce(sum(t.fc_credit), 0) AS fc
    FROM temp_SubLedgerReport t WHERE t.userid = v_user) x;
END $$;

-- General ledger of one account: the opening row, then the lines with the running balance.
CREATE FUNCTION sp_GeneralLedgerReport(ac_code int DEFAULT NULL, init timestamp DEFAULT NULL,
  final timestamp DEFAULT NULL, userid int DEFAULT NULL, firm int DEFAULT NULL)
RETURNS void
LANGUAGE plpgsql AS $$
DECLARE v_ac int := ac_code; v_init timestamp := init; v_final timestamp := final; v_user int := userid;
  v_firm int := firm;
BEGIN
  DELETE FROM temp_GeneralLedgerReport t WHERE t.userid = v_user;
  INSERT INTO temp_GeneralLedgerReport
  WITH rws AS (
    SELECT 0 AS k, 0 AS lsn, v_init AS dd, NULL::text AS vr, NULL::text AS inv, 'Opening Balance'::text AS nar,
      0::numeric AS dr, 0::numeric AS cr, coalesce(sum(b.opening), 0) AS amt, 0::numeric AS fdr, 0::numeric AS fcr,
      coalesce(sum(b.fc_opening), 0) AS famt, NULL::int AS sbl
    FROM account_report_balance(v_init, v_final, v_firm, true) b WHERE b.ac_code = v_ac
    UNION ALL
    SELECT 1, l.sn, l.ddate, l.vr_no, l.inv_no, l.naration, l.debit, l.credit, l.debit - l.credit, l.fc_debit,
      l.fc_credit, l.fc_debit - l.fc_credit, l.sbled_code
    FROM account_report_lines(v_init, v_final, v_firm) l WHERE l.ac_code = v_ac)
  SELECT (row_number() OVER w - 1)::int, v_ac, r.dd, c.bs_date, r.vr, r.inv, r.nar, r.dr, r.cr, false,
    sum(r.amt) OVER w, r.fdr, r.fcr, sum(r.famt) OVER w, v_user, r.sbl
  FROM rws r LEFT JOIN calendar c ON c.ad_date = date_trunc('day', r.dd)
  WINDOW w AS (ORDER BY r.k, r.dd, r.vr, r.lsn ROWS UNBOUNDED PRECEDING);
END $$;

CREATE FUNCTION sp_temp_GeneralReportLedgerSelect(userid int DEFAULT NULL)
RETURNS SETOF account_gl_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid;
BEGIN
  RETURN QUERY SELECT t.sn, t.ac_code, t.ddate, t.bs_date, t.vr_no, t.inv_no, t.naration, t.debit, t.credit, t.mark,
    t.balance, t.fc_debit, t.fc_credit, t.fc_balance, t.userid, t.sbled_code
    FROM temp_GeneralLedgerReport t WHERE t.userid = v_user ORDER BY t.sn;
END $$;

-- With an account (the screen's call) it fills the ledger first; with the user id alone it reads it back.
CREATE FUNCTION sp_GeneralLedgerReportSelect(userid int DEFAULT NULL, init timestamp DEFAULT NULL,
  final timestamp DEFAULT NULL, firm int DEFAULT NULL, ac_code int DEFAULT NULL)
RETURNS SETOF account_gl_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid; v_ac int := ac_code;
BEGIN
  IF v_ac IS NOT NULL THEN
    PERFORM sp_GeneralLedgerReport(v_ac, init, final, v_user, firm);
  END IF;
  RETURN QUERY SELECT * FROM sp_temp_GeneralReportLedgerSelect(v_user);
END $$;

-- Trial balance: closing balance of the period (with or without the opening) per account (ledger) or per group.
CREATE FUNCTION sp_TrialBalanceReportSelect(userid int DEFAULT NULL)
RETURNS SETOF account_tb_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid;
BEGIN
  RETURN QUERY SELECT t.details, t.ac_type, t.sngr, t.gr_code, t.grname, t.snsb, t.sb_code, t.sbname, t.serial,
    t.ac_code, t.particular, t.debit, t.credit, t.fc_debit, t.fc_credit, t.userid
    FROM temp_TrialBalanceReport t WHERE t.userid = v_user
    ORDER BY t.sngr, t.gr_code, t.snsb, t.sb_code, t.serial, t.ac_code;
END $$;

CREATE FUNCTION sp_temp_TrialBalanceReportSelect(userid int DEFAULT NULL)
RETURNS SETOF account_tb_row
LANGUAGE sql AS $$ SELECT * FROM sp_TrialBalanceReportSelect($1) $$;

CREATE FUNCTION sp_TrialBalanceReport(opening boolean DEFAULT NULL, ledger boolean DEFAULT NULL, firm int DEFAULT NULL,
  init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, userid int DEFAULT NULL, reporttype int DEFAULT NULL)
RETURNS SETOF account_tb_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid; v_ledger boolean := coalesce(ledger, true);
BEGIN
  DELETE FROM temp_TrialBalanceReport t WHERE t.userid = v_user;
  INSERT INTO temp_TrialBalanceReport
  SELECT x.details, x.ac_type, x.sngr, x.gr, x.grname, x.snsb, x.sb, x.sbname, x.ser, x.ac, x.name,
    CASE WHEN x.bal > 0 THEN x.bal ELSE 0 END, CASE WHEN x.bal < 0 THEN -x.bal ELSE 0 END,
    CASE WHEN x.fbal > 0 THEN x.fbal ELSE 0 END, CASE WHEN x.fbal < 0 THEN -x.fbal ELSE 0 END, v_user
  FROM (
    SELECT CASE WHEN v_ledger THEN bool_or(coalesce(s.details, false)) ELSE false END AS details,
      g.ac_type::text AS ac_type, min(g.serial) AS sngr, g.gr_code AS gr, g.particular::text AS grname,
      CASE WHEN v_ledger THEN min(s.serial) END AS snsb, CASE WHEN v_ledger THEN s.sb_code END AS sb,
      CASE WHEN v_ledger THEN s.particular::text END AS sbname, CASE WHEN v_ledger THEN min(a.serial) END AS ser,
      CASE WHEN v_ledger THEN a.ac_code END AS ac,
      CASE WHEN v_ledger THEN a.particular::text ELSE g.particular::text END AS name,
      sum(b.opening + b.debit - b.credit) AS bal, sum(b.fc_opening + b.fc_debit - b.fc_credit) AS fbal
    FROM account_report_balance(init, final, firm, coalesce(opening, false)) b
    JOIN ac_code a ON a.ac_code = b.ac_code
    LEFT JOIN sb_code s ON s.sb_code = a.sb_code
    LEFT JOIN gr_code g ON g.gr_code = s.gr_code
    GROUP BY g.ac_type, g.gr_code, g.particular, CASE WHEN v_ledger THEN s.sb_code END,
      CASE WHEN v_ledger THEN s.particular::text END, CASE WHEN v_ledger THEN a.ac_code END,
      CASE WHEN v_ledger THEN a.particular::text ELSE g.particular::text END) x
  WHERE x.bal <> 0 OR x.fbal <> 0;
  RETURN QUERY SELECT * FROM sp_TrialBalanceReportSelect(v_user);
END $$;

-- Trial balance with opening, debit, credit and balance; reporttype 1 = account, 2 = sub-group, 3 = group rows.
CREATE FUNCTION sp_TrialBalanceDrCrSelect(userid int DEFAULT NULL)
RETURNS SETOF account_drcr_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid;
BEGIN
  RETURN QUERY SELECT t.ac_type, t.grsn, t.gr_code, t.grname, t.sbsn, t.sb_code, t.sbname, t.serial, t.ac_code,
    t.particular, t.opening, t.debit, t.credit, t.balance, t.fc_opening, t.fc_debit, t.fc_credit, t.fc_balance,
    t.userid
    FROM temp_TrialBalanceDrCr t WHERE t.userid = v_user
    ORDER BY t.grsn, t.gr_code, t.sbsn, t.sb_code, t.serial, t.ac_code;
END $$;

CREATE FUNCTION sp_TrialBalanceDrCrReport(userid int DEFAULT NULL, init timestamp DEFAULT NULL,
  final timestamp DEFAULT NULL, firm int DEFAULT NULL, reporttype int DEFAULT NULL)
RETURNS SETOF account_drcr_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid; v_lvl int := coalesce(reporttype, 1);
BEGIN
  DELETE FROM temp_TrialBalanceDrCr t WHERE t.userid = v_user;
  INSERT INTO temp_TrialBalanceDrCr
  SELECT x.ac_type, x.grsn, x.gr, x.grname, x.sbsn, x.sb, x.sbname, x.ser, x.ac, x.name, x.op, x.dr, x.cr,
    x.op + x.dr - x.cr, x.fop, x.fdr, x.fcr, x.fop + x.fdr - x.fcr, v_user FROM (
    SELECT g.ac_type::text AS ac_type, min(g.serial) AS grsn, g.gr_code AS gr, g.particular::text AS grname,
      CASE WHEN v_lvl < 3 THEN min(s.serial) END AS sbsn, CASE WHEN v_lvl < 3 THEN s.sb_code END AS sb,
      CASE WHEN v_lvl < 3 THEN s.particular::text END AS sbname, CASE WHEN v_lvl < 2 THEN min(a.serial) END AS ser,
      CASE WHEN v_lvl < 2 THEN a.ac_code END AS ac,
      CASE v_lvl WHEN 1 THEN a.particular::text WHEN 2 THEN s.particular::text ELSE g.particular::text END AS name,
      sum(b.opening) AS op, sum(b.debit) AS dr, sum(b.credit) AS cr, sum(b.fc_opening) AS fop, sum(b.fc_debit) AS fdr, sum(b.fc_credit) AS fcr
    FROM account_report_balance(init, final, firm, true) b
    JOIN ac_code a ON a.ac_code = b.ac_code
    LEFT JOIN sb_code s ON s.sb_code = a.sb_code
    LEFT JOIN gr_code g ON g.gr_code = s.gr_code
    GROUP BY g.ac_type, g.gr_code, g.particular, CASE WHEN v_lvl < 3 THEN s.sb_code END,
      CASE WHEN v_lvl < 3 THEN s.particular::text END, CASE WHEN v_lvl < 2 THEN a.ac_code END,
      CASE v_lvl WHEN 1 THEN a.particular::text WHEN 2 THEN s.particular::text ELSE g.particular::text END) x
  WHERE x.op <> 0 OR x.dr <> 0 OR x.cr <> 0 OR x.fop <> 0 OR x.fdr <> 0 OR x.fcr <> 0;
  RETURN QUERY SELECT * FROM sp_TrialBalanceDrCrSelect(v_user);
END $$;

-- Final account in the trial balance layout. PL: income and expense accounts, closing stock on the credit
-- side, then the net profit (debit) or loss (credit) that evens both sides. Balance sheet: the other
-- accounts, closing stock as an asset (unless closing_ex), and the same profit or loss.
-- opening_inc: with the opening; all_firm: every firm; ac: account rows, else one row per group.
CREATE FUNCTION sp_PLBSReportSelect(userid int DEFAULT NULL)
RETURNS SETOF account_tb_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid;
BEGIN
  RETURN QUERY SELECT t.details, t.ac_type, t.sngr, t.gr_code, t.grname, t.snsb, t.sb_code, t.sbname, t.serial,
    t.ac_code, t.particular, t.debit, t.credit, t.fc_debit, t.fc_credit, t.userid
    FROM temp_PLBSReport t WHERE t.userid = v_user
    ORDER BY t.sngr, t.gr_code, t.snsb, t.sb_code, t.serial, t.ac_code;
END $$;

CREATE FUNCTION sp_PLBSReport(init timestamp DEFAULT NULL, final timestamp DEFAULT NULL, opening_inc boolean DEFAULT NULL,
  stock numeric DEFAULT NULL, firm int DEFAULT NULL, closing_ex boolean DEFAULT NULL, userid int DEFAULT NULL,
  all_firm boolean DEFAULT NULL, pl boolean DEFAULT NULL, ac boolean DEFAULT NULL)
RETURNS SETOF account_tb_row
LANGUAGE plpgsql AS $$
DECLARE v_user int := userid; v_pl boolean := coalesce(pl, true); v_ac boolean := coalesce(ac, true);
  v_stock numeric := coalesce(stock, 0); v_firm int := CASE WHEN coalesce(all_firm, false) THEN NULL ELSE firm END;
  v_profit numeric;
BEGIN
  DELETE FROM temp_PLBSReport t WHERE t.userid = v_user;
  CREATE TEMP TABLE IF NOT EXISTS plbs_bal (ac_type text, sngr int, gr int, grname text, snsb int, sb int,
    sbname text, ser int, ac int, name text, pl boolean, bal numeric, fbal numeric) ON COMMIT DROP;
  DELETE FROM plbs_bal;
  INSERT INTO plbs_bal
  SELECT g.ac_type, g.serial, g.gr_code, g.particular, s.serial, s.sb_code, s.particular, a.serial, a.ac_code,
    a.particular, upper(left(coalesce(g.ac_type, ''), 1)) IN ('I', 'E', 'P'),
    b.opening + b.debit - b.credit, b.fc_opening + b.fc_debit - b.fc_credit
  FROM account_report_balance(init, final, v_firm, coalesce(opening_inc, false)) b
  JOIN ac_code a ON a.ac_code = b.ac_code
  LEFT JOIN sb_code s ON s.sb_code = a.sb_code
  LEFT JOIN gr_code g ON g.gr_code = s.gr_code;
  v_profit := v_stock - coalesce((SELECT sum(p.bal) FROM plbs_bal p WHERE p.pl), 0);
  INSERT INTO temp_PLBSReport
  SELECT false, x.ac_type, x.sngr, x.gr, x.grname, x.snsb, x.sb, x.sbname, x.ser, x.ac, x.name,
    CASE WHEN x.bal > 0 THEN x.bal ELSE 0 END, CASE WHEN x.bal < 0 THEN -x.bal ELSE 0 END,
    CASE WHEN x.fbal > 0 THEN x.fbal ELSE 0 END, CASE WHEN x.fbal < 0 THEN -x.fbal ELSE 0 END, v_user
  FROM (
    SELECT p.ac_type, min(p.sngr) AS sngr, p.gr, p.grname,
      CASE WHEN v_ac THEN min(p.snsb) END AS snsb, CASE WHEN v_ac THEN p.sb END AS sb,
      CASE WHEN v_ac THEN p.sbname END AS sbname, CASE WHEN v_ac THEN min(p.ser) END AS ser,
      CASE WHEN v_ac THEN p.ac END AS ac, CASE WHEN v_ac THEN p.name ELSE p.grname END AS name,
      sum(p.bal) AS bal, sum(p.fbal) AS fbal
    FROM plbs_bal p WHERE p.pl = v_pl
    GROUP BY p.ac_type, p.gr, p.grname, CASE WHEN v_ac THEN p.sb END, CASE WHEN v_ac THEN p.sbname END,
      CASE WHEN v_ac THEN p.ac END, CASE WHEN v_ac THEN p.name ELSE p.grname END) x
  WHERE x.bal <> 0 OR x.fbal <> 0;
  IF v_stock <> 0 AND (v_pl OR NOT coalesce(closing_ex, false)) THEN
    INSERT INTO temp_PLBSReport VALUES (false, NULL, 9998, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'Closing Stock',
      CASE WHEN v_pl THEN 0 ELSE v_stock END, CASE WHEN v_pl THEN v_stock ELSE 0 END, 0, 0, v_user);
  END IF;
  IF v_profit <> 0 THEN
    INSERT INTO temp_PLBSReport VALUES (false, NULL, 9999, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
      CASE WHEN v_profit > 0 THEN 'Net Profit' ELSE 'Net Loss' END,
      CASE WHEN v_pl = (v_profit > 0) THEN abs(v_profit) ELSE 0 END,
      CASE WHEN v_pl = (v_profit > 0) THEN 0 ELSE abs(v_profit) END, 0, 0, v_user);
  END IF;
  RETURN QUERY SELECT * FROM sp_PLBSReportSelect(v_user);
END $$;
