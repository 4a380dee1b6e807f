-- What the program needs to start: calendar, fiscal years, month names, firms, settings, one administrator.

-- BS month lengths (Baisakh..Chaitra), copied from the npm package bikram-sambat 1.8.1;
-- 2080/01/01 BS = 2023-04-14 AD (same package). One calendar row a day.
CREATE TEMP TABLE bs_year (bs_year int, days int[]);
INSERT INTO bs_year VALUES
  (2080, '{31,32,31,32,31,30,30,30,29,29,30,30}'),
  (2081, '{31,32,31,32,31,30,30,30,29,30,29,31}'),
  (2082, '{31,31,32,31,31,31,30,29,30,29,30,30}'),
  (2083, '{31,31,32,31,31,31,30,29,30,29,30,30}'),
  (2084, '{31,31,32,31,31,30,30,30,29,30,30,30}'),
  (2085, '{31,32,31,32,30,31,30,30,29,30,30,30}'),
  (2086, '{30,32,31,32,31,30,30,30,29,30,30,30}');
INSERT INTO calendar (ad_date, bs_date)
SELECT timestamp '2023-04-14' + (row_number() OVER (ORDER BY y.bs_year, m.month, d) - 1) * interval '1 day',
       format('%s/%s/%s', y.bs_year, lpad(m.month::text, 2, '0'), lpad(d::text, 2, '0'))
FROM bs_year y, unnest(y.days) WITH ORDINALITY m(len, month), generate_series(1, m.len) d;

-- prefix + firmtype + document type (2 letters) make the 4-character head of document numbers
INSERT INTO fiscalyr (prefix, startdate, fiscalyear, fiscalyear_nep) VALUES
  ('81', '2081/04/01', '2081/82', '२०८१/८२'),
  ('82', '2082/04/01', '2082/83', '२०८२/८३'),
  ('83', '2083/04/01', '2083/84', '२०८३/८४'),
  ('84', '2084/04/01', '2084/85', '२०८४/८५');

INSERT INTO nepalimonth (serial, monthname)
SELECT n, (ARRAY['Baisakh', 'Jestha', 'Asadh', 'Shrawan', 'Bhadra', 'Ashwin', 'Kartik', 'Mangsir', 'Poush',
                 'Magh', 'Falgun', 'Chaitra'])[n]
FROM generate_series(1, 12) n;

INSERT INTO firms (firm, firmname, firmtype, active, regno)
SELECT n, CASE n WHEN 1 THEN 'Clinic' ELSE 'Firm ' || n END, '', n = 1, ''
FROM generate_series(1, 26) n;

INSERT INTO config (item, value, description) VALUES
  ('ADDRESS', 'Main Road', 'address printed in report headers'),
  ('VENUE', 'Main Road', 'shown on the main menu'),
  ('HOSTING_API', 'http://127.0.0.1:8080', 'base address of the report upload service'),
  ('ADVANCE_COMPILE', 'FULL', 'LAB, ACCOUNT, ASSET, ACADEMY, QUARIRO; other: full menu'),
  ('IMAGEPATH', '/tmp/account-images', 'folder of report images and exports'),
  ('LAB_FLAGOFF', 'NO', NULL),
  ('LABNEWSYSTEM', 'YES', NULL),
  ('LABREPOTOP', '3', 'lab report header height (x 700)'),
  ('LABNOHOSPID', 'NO', NULL),
  ('LABNO_AUTOGEN', 'YES', NULL),
  ('LABHEADERALWAYS', 'NO', NULL),
  ('LABGROUPWISE', 'NO', NULL),
  ('ZONE_ID', '1', NULL),
  ('LABCTRLUSER', 'NO', NULL),
  ('SMSUSER', '', NULL),
  ('SMSPASSWORD', '', NULL),
  ('SMSTEXT', '', NULL),
  ('LAB_TECH_CAPTION1', 'Lab Technician', NULL),
  ('LAB_TECH_CAPTION2', 'Lab Technologist', NULL),
  ('LAB_TECH_CAPTION3', 'Pathologist', NULL),
  ('LABNO=INVOICE', 'YES', NULL),
  ('CONSULTANTSHOW', 'NO', NULL),
  ('LABREPORT_COMPILE', 'LABREPORTTEST', NULL),
  ('LABDEPART_USERCONTROL', 'NO', NULL),
  ('BARCODESAMPLE_SINGLE', 'NO', NULL);

-- password ADMIN as usersetupfrm stores it: MainFunctions.encodeasc(MainFunctions.decode("ADMIN", 254))
INSERT INTO userlist (userid, username, password, department, logedin, dpid, discount, c_price, supervisor, status,
  opdcredit, blocklastyr, sessionid, ipdcredit, gencredit, salreturn, opensales, userpharmadisc, user_inv_return,
  refid, refund, opddisc, sample_collection, testresult, verify, report, setup, loginid, ipdcash, gencash)
VALUES (1, 'ADMIN', '191,186,179,183,176,', '', false, 0, true, true, true, 'Active',
  true, false, 0, 1, 1, 1, 1, 0, 1, 0, 1, 0, true, true, true, true, true, 'ADMIN', true, true);
