-- Settings, firms, fiscal years, calendar and users: the procedures the login and the main menu use.

CREATE OR REPLACE FUNCTION sp_configselect(item text DEFAULT NULL)
RETURNS SETOF config LANGUAGE sql AS $$
  SELECT * FROM config c
  WHERE sp_configselect.item IS NULL OR c.item = sp_configselect.item::citext ORDER BY c.sn $$;

-- value first: the EF import reads the first column as the string
DROP TYPE IF EXISTS config_item CASCADE;
CREATE TYPE config_item AS (value text, sn int, item text);
CREATE OR REPLACE FUNCTION sp_configitemselect(item text DEFAULT NULL)
RETURNS SETOF config_item LANGUAGE sql AS $$
  SELECT c.value, c.sn, c.item::text FROM config c WHERE c.item = sp_configitemselect.item::citext $$;

CREATE OR REPLACE FUNCTION sp_config(item text DEFAULT NULL)
RETURNS SETOF config LANGUAGE sql AS $$
  SELECT * FROM sp_configselect(sp_config.item) $$;

CREATE OR REPLACE FUNCTION sp_configupdate(item text DEFAULT NULL, value text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE config SET value = sp_configupdate.value WHERE config.item = sp_configupdate.item::citext $$;

CREATE OR REPLACE FUNCTION sp_firmselect()
RETURNS TABLE(firm int, firmname text, firmtype text, active boolean, regno text) LANGUAGE sql AS $$
  SELECT f.firm, f.firmname, f.firmtype, f.active, f.regno FROM firms f ORDER BY f.firm $$;

-- fiscal years begun by final_dt; closed years only with show_close_fy
CREATE OR REPLACE FUNCTION sp_fiscalyrselect(final_dt timestamp DEFAULT NULL, show_close_fy boolean DEFAULT NULL)
RETURNS TABLE(prefix text, startdate text, fiscalyear text, account_close text, fiscalyear_nep text) LANGUAGE sql AS $$
  SELECT f.prefix, f.startdate, f.fiscalyear, f.account_close::int::text, f.fiscalyear_nep
  FROM fiscalyr f JOIN calendar c ON c.bs_date = f.startdate
  WHERE (final_dt IS NULL OR c.ad_date <= final_dt)
    AND (show_close_fy IS NOT FALSE OR NOT f.account_close)
  ORDER BY f.startdate $$;

-- AD first and last day of the fiscal year: up to the day before the next year's 1 Shrawan
DROP TYPE IF EXISTS fiscal_date CASCADE;
CREATE TYPE fiscal_date AS (prefix text, ad_startdate timestamp, ad_enddate timestamp);
CREATE OR REPLACE FUNCTION sp_accountfiscaldate(prefix text DEFAULT NULL)
RETURNS SETOF fiscal_date LANGUAGE sql AS $$
  SELECT f.prefix, s.ad_date,
    (SELECT max(e.ad_date) FROM calendar e
      WHERE e.bs_date < (left(f.startdate, 4)::int + 1)::text || '/04/01')
  FROM fiscalyr f JOIN calendar s ON s.bs_date = f.startdate
  WHERE f.prefix = sp_accountfiscaldate.prefix $$;

CREATE OR REPLACE FUNCTION sp_ad2bs(ad_date timestamp DEFAULT NULL)
RETURNS SETOF calendar LANGUAGE sql AS $$
  SELECT * FROM calendar c WHERE c.ad_date = date_trunc('day', sp_ad2bs.ad_date) $$;

CREATE OR REPLACE FUNCTION sp_bs2ad(bs_date text DEFAULT NULL)
RETURNS SETOF calendar LANGUAGE sql AS $$
  SELECT * FROM calendar c WHERE c.bs_date = sp_bs2ad.bs_date $$;

-- sp_UserlistSelect(@search) and sp_userlistSelect(@userid) are one procedure; the result column is
-- "USERID" (not userid, the parameter's name); refund goes out as tinyint
DROP FUNCTION IF EXISTS sp_userlistselect(text, text);
CREATE FUNCTION sp_userlistselect(search text DEFAULT NULL, userid text DEFAULT NULL)
RETURNS TABLE("USERID" smallint, username citext, password text, department text, logedin boolean, dpid smallint,
  discount boolean, c_price boolean, supervisor boolean, status text, opdcredit boolean, blocklastyr boolean,
  sessionid int, ipdcredit int, gencredit int, salreturn int, opensales int, userpharmadisc numeric,
  user_inv_return int, refid int, refund tinyint, opddisc numeric, sample_collection boolean, testresult boolean,
  verify boolean, report boolean, setup boolean, loginid citext, ipdcash boolean, gencash boolean)
LANGUAGE sql AS $$
  SELECT * FROM userlist u
  WHERE (search IS NULL OR u.username LIKE search || '%')
    AND (nullif(sp_userlistselect.userid, '') IS NULL OR u.userid = sp_userlistselect.userid::int)
  ORDER BY u.userid $$;

-- read into AccountFunction.TblUser (string fields)
DROP TYPE IF EXISTS userlist_byid CASCADE;
CREATE TYPE userlist_byid AS (userid text, username text, password text, sample_collection text,
  testresult text, verify text, report text, setup text, refid text);
CREATE OR REPLACE FUNCTION sp_userlistselectbyid(userid text DEFAULT NULL)
RETURNS SETOF userlist_byid LANGUAGE sql AS $$
  SELECT u.userid::text, u.username::text, u.password, u.sample_collection::text, u.testresult::text,
    u.verify::text, u.report::text, u.setup::text, u.refid::text
  FROM userlist u WHERE u.userid = sp_userlistselectbyid.userid::int $$;

CREATE OR REPLACE FUNCTION sp_userlistinsertupdate(mode text DEFAULT NULL, userid int DEFAULT NULL, username text DEFAULT NULL,
  password text DEFAULT NULL, department text DEFAULT NULL, logedin boolean DEFAULT NULL, dpid int DEFAULT NULL,
  discount boolean DEFAULT NULL, c_price boolean DEFAULT NULL, supervisor boolean DEFAULT NULL, status text DEFAULT NULL,
  opdcredit boolean DEFAULT NULL, blocklastyr boolean DEFAULT NULL, sessionid int DEFAULT NULL, ipdcredit int DEFAULT NULL,
  gencredit int DEFAULT NULL, salreturn int DEFAULT NULL, opensales int DEFAULT NULL, userpharmadisc numeric DEFAULT NULL,
  user_inv_return int DEFAULT NULL, refid int DEFAULT NULL, refund int DEFAULT NULL, opddisc numeric DEFAULT NULL,
  sample_collection boolean DEFAULT NULL, testresult boolean DEFAULT NULL, verify boolean DEFAULT NULL,
  report boolean DEFAULT NULL, setup boolean DEFAULT NULL, loginid text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF mode = 'Insert' THEN
    INSERT INTO userlist VALUES (userid, username, password, department, coalesce(logedin, false), dpid, discount,
      c_price, supervisor, status, opdcredit, blocklastyr, sessionid, ipdcredit, gencredit, salreturn, opensales,
      userpharmadisc, user_inv_return, refid, refund, opddisc, sample_collection, testresult, verify, report, setup,
      loginid, false, false);
  ELSE
    UPDATE userlist u SET username = username, password = password, department = department,
      logedin = coalesce(logedin, false), dpid = dpid, discount = discount, c_price = c_price, supervisor = supervisor,
      status = status, opdcredit = opdcredit, blocklastyr = blocklastyr, sessionid = sessionid, ipdcredit = ipdcredit,
      gencredit = gencredit, salreturn = salreturn, opensales = opensales, userpharmadisc = userpharmadisc,
      user_inv_return = user_inv_return, refid = refid, refund = refund, opddisc = opddisc,
      sample_collection = sample_collection, testresult = testresult, verify = verify, report = report, setup = setup,
      loginid = loginid
    WHERE u.userid = userid;
  END IF;
END $$;

CREATE OR REPLACE FUNCTION sp_districtselect()
RETURNS TABLE(zone_id int, dis_id int, detail text, district_nepali text) LANGUAGE sql AS $$
  SELECT d.zone_id, d.dis_id, d.detail, d.district_nepali FROM district d ORDER BY d.detail $$;
