-- Base tables: settings, firms, fiscal years, the BS<->AD calendar, users.
-- Names and columns as the program's own SQL and readers use them (DatabaseConnection, MyFunction,
-- AccountFunction, ConfigValues, usersetupfrm, sp_*_Result classes).

CREATE TABLE config (
  sn          serial PRIMARY KEY,
  item        citext NOT NULL UNIQUE,
  value       text,
  description text,
  edited      text
);

CREATE TABLE firms (
  firm     int PRIMARY KEY,
  firmname text NOT NULL,
  firmtype text NOT NULL DEFAULT '',
  active   boolean NOT NULL DEFAULT true,
  regno    text
);

-- startdate: BS date 'YYYY/MM/DD' (compared as text); prefix goes into document numbers
CREATE TABLE fiscalyr (
  prefix         text PRIMARY KEY,
  startdate      text NOT NULL UNIQUE,
  fiscalyear     text NOT NULL,
  account_close  boolean NOT NULL DEFAULT false,
  fiscalyear_nep text
);

-- one row a day
CREATE TABLE calendar (
  ad_date timestamp PRIMARY KEY,
  bs_date text NOT NULL UNIQUE
);

CREATE TABLE nepalimonth (
  serial    int PRIMARY KEY,
  monthname text NOT NULL
);

CREATE TABLE userlist (
  userid            smallint PRIMARY KEY,
  username          citext NOT NULL,
  password          text,
  department        text,
  logedin           boolean NOT NULL DEFAULT false,
  dpid              smallint,
  discount          boolean,
  c_price           boolean,
  supervisor        boolean,
  status            text,
  opdcredit         boolean,
  blocklastyr       boolean,
  sessionid         int,
  ipdcredit         int,
  gencredit         int,
  salreturn         int,
  opensales         int,
  userpharmadisc    numeric,
  user_inv_return   int,
  refid             int,
  refund            tinyint,
  opddisc           numeric,
  sample_collection boolean,
  testresult        boolean,
  verify            boolean,
  report            boolean,
  setup             boolean,
  loginid           citext,
  ipdcash           boolean,
  gencash           boolean
);

CREATE TABLE district (
  zone_id         int,
  dis_id          int PRIMARY KEY,
  detail          text,
  district_nepali text
);
