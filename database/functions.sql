-- Jalrevio stored procedures and functions for PostgreSQL: the EXEC, dbo.UF_ and dbo.UFC_ calls of the program's SQL
SET search_path = dbo, public;

CREATE OR REPLACE FUNCTION dbo.lpad(p_value integer, p_length integer, p_fill text) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$ SELECT pg_catalog.lpad(COALESCE(p_value::text, ''), p_length, p_fill)::varchar $$;

CREATE OR REPLACE FUNCTION dbo.lpad(p_value text, p_length integer, p_fill text) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$ SELECT pg_catalog.lpad(COALESCE(p_value, ''), p_length, p_fill)::varchar $$;

CREATE OR REPLACE FUNCTION dbo.uf_convertminute(p_hhmm text) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN p_hhmm IS NULL OR btrim(p_hhmm) = '' THEN 0
              ELSE COALESCE(NULLIF(left(lpad(btrim(p_hhmm), 4, '0'), -2), ''), '0')::integer * 60
                   + right(lpad(btrim(p_hhmm), 4, '0'), 2)::integer END
$$;

CREATE OR REPLACE FUNCTION dbo.ufc_datetime(p_date text, p_hhmm text) RETURNS timestamp
LANGUAGE sql IMMUTABLE AS $$
  SELECT left(p_date, 10)::date + make_interval(mins => dbo.uf_convertminute(p_hhmm))
$$;

CREATE OR REPLACE FUNCTION dbo.uf_converteventcode(p_devicetype text, p_eventcode text) RETURNS varchar
LANGUAGE sql STABLE AS $$
  SELECT COALESCE((SELECT MAX(STATUSCODE) FROM dbo.STD_SYS_EVENTSTATUSMAP
                    WHERE DEVICETYPE = p_devicetype AND EVENTTYPE || EVENTSTATUS = p_eventcode), p_eventcode)::varchar
$$;

CREATE OR REPLACE FUNCTION dbo.uf_converteventdevice(p_eventcode text) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN substr(p_eventcode, 2, 1) = 'I' THEN 'I'
              WHEN substr(p_eventcode, 2, 1) = 'O' THEN 'O'
              ELSE 'R' END::varchar
$$;

-- The program's caches (cardholders, readers, inputs, outputs, plans) reload when SA_SYS_SYNCMETA says
-- their tables changed: every change of those tables stamps the cache's item code.
CREATE OR REPLACE FUNCTION dbo.syncmeta_touch() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dbo.SA_SYS_SYNCMETA SET MODIFIEDTIME = LOCALTIMESTAMP WHERE ITEMCODE = TG_ARGV[0];
  RETURN NULL;
END $$;

DO $$
DECLARE
  t text[];
BEGIN
  FOREACH t SLICE 1 IN ARRAY ARRAY[
    ['c_psn_cardholder', 'EMP'], ['c_psn_cardholder_card', 'EMP'], ['c_psn_cardholder_photo', 'EMP'], ['ac_psn_cardholder', 'EMP'],
    ['ac_psn_cardholder_card', 'EMP'], ['a_om_retire', 'EMP'], ['c_psn_company', 'EMP'], ['c_psn_department', 'EMP'],
    ['c_psn_position', 'EMP'], ['c_psn_title', 'EMP'],
    ['t_sys_device', 'RDR'], ['t_sys_device_dr', 'RDR'], ['t_sys_device_dr_rd', 'RDR'], ['sa_sys_building_floor', 'RDR'],
    ['t_sys_device_in', 'INP'], ['t_sys_device_out', 'OUT'],
    ['sa_opr_plan_blf', 'PLAN'], ['sa_opr_plan_blf_door', 'PLAN'], ['sa_opr_plan_blf_reader', 'PLAN'], ['sa_opr_plan_blf_input', 'PLAN'],
    ['sa_opr_plan_blf_output', 'PLAN'], ['sa_opr_plan_blf_camera', 'PLAN'], ['sa_opt_icon', 'PLAN'], ['sa_opt_icon_image', 'PLAN']]
  LOOP
    EXECUTE format('CREATE TRIGGER %I AFTER INSERT OR UPDATE OR DELETE ON dbo.%I FOR EACH STATEMENT EXECUTE FUNCTION dbo.syncmeta_touch(%L)',
                   t[1] || '_syncmeta', t[1], t[2]);
  END LOOP;
END $$;

CREATE OR REPLACE FUNCTION dbo.relationtabledeleteta(p_numberid integer, p_stringid text, p_type text) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE
  r record;
  n integer := 0;
  k integer;
BEGIN
  FOR r IN SELECT c.table_name FROM information_schema.columns c
           JOIN information_schema.tables t ON t.table_schema = c.table_schema AND t.table_name = c.table_name
           WHERE c.table_schema = 'dbo' AND t.table_type = 'BASE TABLE'
             AND c.table_name LIKE 'a\_%' AND c.table_name NOT LIKE 'a\_cc\_%'
             AND c.column_name = lower(p_type) AND c.is_identity = 'NO'
  LOOP
    IF COALESCE(p_stringid, '') <> '' THEN
      EXECUTE format('DELETE FROM dbo.%I WHERE %I::text = $1', r.table_name, lower(p_type)) USING p_stringid;
    ELSE
      EXECUTE format('DELETE FROM dbo.%I WHERE %I = $1', r.table_name, lower(p_type)) USING p_numberid;
    END IF;
    GET DIAGNOSTICS k = ROW_COUNT;
    n := n + k;
  END LOOP;
  RETURN n;
END $$;

CREATE OR REPLACE FUNCTION dbo.isexistref(p_id text, p_stringid text, p_type text) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE
  col text := lower(p_type) || 'id';
  owner text;
  r record;
  n integer := 0;
  k integer;
BEGIN
  SELECT table_name INTO owner FROM information_schema.columns
   WHERE table_schema = 'dbo' AND column_name = col AND is_identity = 'YES' LIMIT 1;
  FOR r IN SELECT c.table_name FROM information_schema.columns c
           JOIN information_schema.tables t ON t.table_schema = c.table_schema AND t.table_name = c.table_name
           WHERE c.table_schema = 'dbo' AND t.table_type = 'BASE TABLE' AND c.column_name = col
             AND (owner IS NULL OR c.table_name NOT LIKE owner || '%')
  LOOP
    EXECUTE format('SELECT count(*) FROM dbo.%I WHERE %I::text = $1', r.table_name, col)
      INTO k USING COALESCE(NULLIF(p_stringid, ''), p_id);
    n := n + k;
  END LOOP;
  RETURN n;
END $$;

CREATE OR REPLACE FUNCTION dbo.up_make_workschedule(p_cmpid integer, p_wrsid integer, p_mode text) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.generateschedule() RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.up_daily_closing(p_cmpid integer, p_datef text, p_datet text) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.up_reclosing_daily(p_cmpid integer, p_datef timestamp, p_datet timestamp) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.up_weekly_closing(p_cmpid integer, p_ym text, p_week integer, p_parid integer, p_datef text, p_datet text) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.up_monthly_closing(p_cmpid integer, p_parid integer, p_datef text, p_datet text) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.autoclosing_schedule_make(p_jobname text, p_cmpid integer, p_reservedtime text) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.autoclosing_schedule_drop(p_jobname text, p_cmpid integer, p_reservedtime text) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.importpersondata(
  p_str_cmpname text DEFAULT NULL, p_str_psnno text DEFAULT NULL, p_str_psnname text DEFAULT NULL,
  p_str_depname text DEFAULT NULL, p_str_psccardno text DEFAULT NULL, p_str_posname text DEFAULT NULL,
  p_str_ttlname text DEFAULT NULL, p_n_psngender text DEFAULT NULL, p_str_psnemail text DEFAULT NULL,
  p_str_psnphonehome text DEFAULT NULL, p_str_psnphonemobile text DEFAULT NULL, p_str_psnphonecmp text DEFAULT NULL,
  p_int_psnaccessgroupid integer DEFAULT NULL, p_int_psnliftaccessgroupid integer DEFAULT NULL,
  p_dt_psnbirth text DEFAULT NULL, p_str_psnaddress text DEFAULT NULL, p_dt_psnstartdate text DEFAULT NULL,
  p_dt_psnhiredate text DEFAULT NULL, p_n_psnismarried text DEFAULT NULL, p_dt_pscstartdate text DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
  v_cmpid integer;
  v_psnid integer;
  v_pscid integer;
BEGIN
  SELECT MIN(CMPID) INTO v_cmpid FROM dbo.C_PSN_COMPANY WHERE CMPNAME = p_str_cmpname;
  SELECT MIN(PSNID) INTO v_psnid FROM dbo.C_PSN_CARDHOLDER WHERE PSNNO = p_str_psnno;
  IF v_psnid IS NULL THEN
    INSERT INTO dbo.C_PSN_CARDHOLDER (CMPID, PSNNO, PSNNAME, DEPID, POSID, TTLID, PSNGENDER, PSNEMAIL, PSNPHONEHOME, PSNPHONEMOBILE, PSNSTARTDATE)
    VALUES (COALESCE(v_cmpid, 0), p_str_psnno, p_str_psnname,
            (SELECT MIN(DEPID) FROM dbo.C_PSN_DEPARTMENT WHERE DEPNAME = p_str_depname),
            (SELECT MIN(POSID) FROM dbo.C_PSN_POSITION WHERE POSNAME = p_str_posname),
            (SELECT MIN(TTLID) FROM dbo.C_PSN_TITLE WHERE TTLNAME = p_str_ttlname),
            dbo.jv_num(p_n_psngender), p_str_psnemail, p_str_psnphonehome, p_str_psnphonemobile,
            COALESCE(NULLIF(p_dt_psnstartdate, '')::timestamp, now()::date))
    RETURNING PSNID INTO v_psnid;
    INSERT INTO dbo.AC_PSN_CARDHOLDER (PSNID, PSNPHONEOFFICE) VALUES (v_psnid, p_str_psnphonecmp);
  END IF;
  IF COALESCE(p_str_psccardno, '') <> '' AND NOT EXISTS (SELECT 1 FROM dbo.C_PSN_CARDHOLDER_CARD WHERE PSCCARDNO = p_str_psccardno) THEN
    INSERT INTO dbo.C_PSN_CARDHOLDER_CARD (PSNID, PSCCARDNO, ACCESSGROUPID, PSCISSUEDATE)
    VALUES (v_psnid, p_str_psccardno, p_int_psnaccessgroupid, now()::date)
    RETURNING PSCID INTO v_pscid;
    INSERT INTO dbo.AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCSTARTDATE, PSCUSE, PSCAVAILABLE, PSCLOSS, LIFTGROUPID)
    VALUES (v_pscid, v_psnid, COALESCE(NULLIF(p_dt_pscstartdate, '')::timestamp, now()::date), 1, 1, 0, p_int_psnliftaccessgroupid);
  END IF;
  RETURN v_psnid;
END $$;

CREATE OR REPLACE FUNCTION dbo.importvisitordata1(
  p_str_visitortype integer DEFAULT NULL, p_n_cmpid integer DEFAULT NULL, p_str_visitorname text DEFAULT NULL,
  p_str_juminno text DEFAULT NULL, p_str_email text DEFAULT NULL, p_str_phonemobile text DEFAULT NULL,
  p_str_cmpname text DEFAULT NULL, p_str_departmentname text DEFAULT NULL, p_str_positionname text DEFAULT NULL,
  p_str_phonecompany text DEFAULT NULL, p_str_fax text DEFAULT NULL, p_str_homepage text DEFAULT NULL,
  p_str_companyaddress text DEFAULT NULL, p_str_platenumber text DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
  v_vstid integer;
BEGIN
  INSERT INTO dbo.V_VISIT_HEADER (VSTTYPEID) VALUES (p_str_visitortype) RETURNING VSTID INTO v_vstid;
  INSERT INTO dbo.V_VISIT_DETAIL (VSTID, VSTNAME, VSTJUMIN, VSTEMAIL, VSTPHONEMOBILE, VSTCMPNAME, VSTDEPNAME, VSTPOSNAME,
                                  CMPPHONE, CMPFAX, CMPHOMEPAGE, CMPADRESS, PLATENUMBER)
  VALUES (v_vstid, p_str_visitorname, p_str_juminno, p_str_email, p_str_phonemobile, p_str_cmpname, p_str_departmentname,
          p_str_positionname, p_str_phonecompany, p_str_fax, p_str_homepage, p_str_companyaddress, p_str_platenumber);
  INSERT INTO dbo.V_VISIT_COMPANY (VSTID, CMPID, VSTTYPEID) VALUES (v_vstid, p_n_cmpid, p_str_visitortype);
  RETURN v_vstid;
END $$;

CREATE OR REPLACE FUNCTION dbo.importinnervisitordata1(p_visitortypeid integer, p_psnid integer, p_cmpid integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
  v_vstid integer;
BEGIN
  INSERT INTO dbo.V_VISIT_HEADER (VSTTYPEID) VALUES (p_visitortypeid) RETURNING VSTID INTO v_vstid;
  INSERT INTO dbo.V_WEB_CARDHOLDER (PSNID, VSTID) VALUES (p_psnid, v_vstid);
  INSERT INTO dbo.V_VISIT_COMPANY (VSTID, CMPID, VSTTYPEID) VALUES (v_vstid, p_cmpid, p_visitortypeid);
  RETURN v_vstid;
END $$;

CREATE OR REPLACE FUNCTION dbo.ident_current(p_table text) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE
  seq text;
  v bigint;
BEGIN
  SELECT pg_get_serial_sequence('dbo.' || lower(p_table), column_name) INTO seq FROM information_schema.columns
   WHERE table_schema = 'dbo' AND table_name = lower(p_table) AND is_identity = 'YES' LIMIT 1;
  IF seq IS NULL THEN RETURN NULL; END IF;
  EXECUTE format('SELECT last_value FROM %s', seq) INTO v;
  RETURN v;
END $$;

CREATE OR REPLACE FUNCTION dbo.datapump(p_vch_operation text DEFAULT NULL, p_vch_filename text DEFAULT NULL, p_n_is_scheduled_job numeric DEFAULT 0) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.backup_schedule_make(p_vch_frequency text DEFAULT NULL, p_vch_interval text DEFAULT NULL, p_vch_interval_detail text DEFAULT NULL,
  p_vch_reserved_time text DEFAULT NULL, vch_jobname text DEFAULT NULL) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.datadel_schedule_make(p_vch_frequency text DEFAULT NULL, p_vch_interval text DEFAULT NULL, p_vch_interval_detail text DEFAULT NULL,
  p_vch_reserved_time text DEFAULT NULL, vch_jobname text DEFAULT NULL, p_vch_sub text DEFAULT NULL, p_vch_action text DEFAULT NULL) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;

CREATE OR REPLACE FUNCTION dbo.backup_schedule_drop(p_vch_frequency text DEFAULT NULL, p_vch_interval numeric DEFAULT NULL) RETURNS integer
LANGUAGE sql AS $$ SELECT 0 $$;
