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

-- A cardholder's own rows go with the person (as a cascade would): cards with their access doors, config
-- and faces, the access-control rows, photos and user fields.
CREATE OR REPLACE FUNCTION dbo.c_psn_cardholder_delete() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM dbo.C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID IN (SELECT PSCID FROM dbo.C_PSN_CARDHOLDER_CARD WHERE PSNID = OLD.PSNID);
  DELETE FROM dbo.C_PSN_CARDHOLDER_FACE WHERE PSCID IN (SELECT PSCID FROM dbo.C_PSN_CARDHOLDER_CARD WHERE PSNID = OLD.PSNID);
  DELETE FROM dbo.C_PSN_CARDHOLDER_CARD_ACCESSDOOR WHERE PSNID = OLD.PSNID;
  DELETE FROM dbo.AC_PSN_CARDHOLDER_CARD WHERE PSNID = OLD.PSNID;
  DELETE FROM dbo.C_PSN_CARDHOLDER_CARD WHERE PSNID = OLD.PSNID;
  DELETE FROM dbo.C_PSN_CARDHOLDER_PHOTO WHERE PSNID = OLD.PSNID;
  DELETE FROM dbo.AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = OLD.PSNID;
  DELETE FROM dbo.AC_PSN_CARDHOLDER WHERE PSNID = OLD.PSNID;
  RETURN OLD;
END $$;
DROP TRIGGER IF EXISTS c_psn_cardholder_delete ON dbo.C_PSN_CARDHOLDER;
CREATE TRIGGER c_psn_cardholder_delete AFTER DELETE ON dbo.C_PSN_CARDHOLDER FOR EACH ROW EXECUTE FUNCTION dbo.c_psn_cardholder_delete();

-- Rows that belong to a deleted row go with it (as a cascade would): the trigger's arguments name each child table
-- and its column holding the deleted row's key, which has the same name in the parent.
CREATE OR REPLACE FUNCTION dbo.delete_children() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
  FOR i IN 0 .. TG_NARGS / 2 - 1 LOOP
    EXECUTE format('DELETE FROM dbo.%I WHERE %I::text = $1', lower(TG_ARGV[2 * i]), lower(TG_ARGV[2 * i + 1]))
      USING to_jsonb(OLD) ->> lower(TG_ARGV[2 * i + 1]);
  END LOOP;
  RETURN OLD;
END $$;

-- An access group's doors and readers.
DROP TRIGGER IF EXISTS sa_acc_accessgroup_delete ON dbo.SA_ACC_ACCESSGROUP;
CREATE TRIGGER sa_acc_accessgroup_delete AFTER DELETE ON dbo.SA_ACC_ACCESSGROUP FOR EACH ROW
  EXECUTE FUNCTION dbo.delete_children('SA_ACC_ACCESSGROUPDOOR', 'ACGID', 'SA_ACC_ACCESSGROUPREADER', 'ACGID');
-- A fire group's doors (the search deletes the group row and lets its door rows ride on it).
DROP TRIGGER IF EXISTS ac_acc_firegroup_delete ON dbo.AC_ACC_FIREGROUP;
CREATE TRIGGER ac_acc_firegroup_delete AFTER DELETE ON dbo.AC_ACC_FIREGROUP FOR EACH ROW
  EXECUTE FUNCTION dbo.delete_children('AC_ACC_FIREGROUP_DOOR', 'FIRID');
-- A zone's doors, readers, inputs and outputs (the search and the zone form delete the zone row only).
DROP TRIGGER IF EXISTS sa_acc_zone_delete ON dbo.SA_ACC_ZONE;
CREATE TRIGGER sa_acc_zone_delete AFTER DELETE ON dbo.SA_ACC_ZONE FOR EACH ROW
  EXECUTE FUNCTION dbo.delete_children('SA_ACC_ZONEDOOR', 'ZONEID', 'SA_ACC_ZONEREADER', 'ZONEID', 'SA_ACC_ZONEIN', 'ZONEID', 'SA_ACC_ZONEOUT', 'ZONEID');
-- A room's doors (its DAL deletes the room's in-room lists and the room row only).
DROP TRIGGER IF EXISTS ac_acc_room_delete ON dbo.AC_ACC_ROOM;
CREATE TRIGGER ac_acc_room_delete AFTER DELETE ON dbo.AC_ACC_ROOM FOR EACH ROW
  EXECUTE FUNCTION dbo.delete_children('AC_ACC_ROOM_DOOR', 'ROMID');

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

-- The dated schedule A_OM_SCHEDULE_SHIFT (WRSTYPE 0) of a work schedule from last year to the end of next year: the
-- work codes of A_BS_WORKSCHEDULE_SET by weekday (1 = Sunday), none on holidays of a holiday-off schedule, none on
-- the Saturdays of the biweekly off weeks of the month. 'U' makes it anew, 'I' adds the days it lacks.
CREATE OR REPLACE FUNCTION dbo.up_make_workschedule(p_cmpid integer, p_wrsid integer, p_mode text) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE
  ws record;
  v_from date := (date_trunc('year', now()) - interval '1 year')::date;
  v_to date := (date_trunc('year', now()) + interval '2 years' - interval '1 day')::date;
  n integer;
BEGIN
  SELECT * INTO ws FROM dbo.A_BS_WORKSCHEDULE WHERE WRSID = p_wrsid;
  IF NOT FOUND THEN RETURN 0; END IF;
  IF upper(p_mode) = 'U' THEN
    DELETE FROM dbo.A_OM_SCHEDULE_SHIFT WHERE SHFID = p_wrsid AND WRSTYPE = 0 AND SCHDATE::date BETWEEN v_from AND v_to;
  END IF;
  INSERT INTO dbo.A_OM_SCHEDULE_SHIFT (CMPID, SHFID, WRSTYPE, SCHDATE, WRCID, WRCSEQ)
  SELECT ws.CMPID, p_wrsid, 0, D.D, S.WRCID, S.WRCSEQ
    FROM (SELECT generate_series(v_from, v_to, interval '1 day')::date AS D) D
    JOIN dbo.A_BS_WORKSCHEDULE_SET S ON S.WRSID = p_wrsid AND S.WSSWEEKDAY = extract(dow FROM D.D)::integer + 1
   WHERE NOT (COALESCE(ws.WRSISHOLIDAYOFF, 0) = 1
              AND EXISTS (SELECT 1 FROM dbo.A_OM_HOLIDAY H WHERE H.CMPID IN (0, ws.CMPID) AND H.HOLDATE::date = D.D))
     AND NOT (COALESCE(ws.WRSISBIWEEKLYOFF, false) AND extract(dow FROM D.D) = 6
              AND COALESCE((ARRAY[ws.WRSBIWEEKLY1, ws.WRSBIWEEKLY2, ws.WRSBIWEEKLY3, ws.WRSBIWEEKLY4, ws.WRSBIWEEKLY5])
                           [(extract(day FROM D.D)::integer - 1) / 7 + 1], false))
     AND NOT EXISTS (SELECT 1 FROM dbo.A_OM_SCHEDULE_SHIFT X WHERE X.SHFID = p_wrsid AND X.WRSTYPE = 0 AND X.SCHDATE::date = D.D);
  GET DIAGNOSTICS n = ROW_COUNT;
  RETURN n;
END $$;

-- Extends every work schedule's dated schedule (the days it lacks up to the end of next year).
CREATE OR REPLACE FUNCTION dbo.generateschedule() RETURNS integer
LANGUAGE sql AS $$ SELECT COALESCE(SUM(dbo.up_make_workschedule(CMPID, WRSID, 'I')), 0)::integer FROM dbo.A_BS_WORKSCHEDULE $$;

CREATE OR REPLACE FUNCTION dbo.ta_hhmm(p_min integer) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN p_min IS NULL THEN NULL
              ELSE (pg_catalog.lpad((p_min / 60)::text, 2, '0') || pg_catalog.lpad((p_min % 60)::text, 2, '0'))::varchar END
$$;

-- Minutes of [a1,a2] that fall in [b1,b2].
CREATE OR REPLACE FUNCTION dbo.ta_overlap(a1 timestamp, a2 timestamp, b1 timestamp, b2 timestamp) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN a1 IS NULL OR a2 IS NULL OR b1 IS NULL OR b2 IS NULL OR least(a2, b2) <= greatest(a1, b1) THEN 0
              ELSE (extract(epoch FROM least(a2, b2) - greatest(a1, b1)) / 60)::integer END
$$;

-- A time of a work code on the work day: HHMM with its day code (NOW: 1 = same day, 2 = next day).
CREATE OR REPLACE FUNCTION dbo.ta_at(p_day date, p_hhmm text, p_pcn integer) RETURNS timestamp
LANGUAGE sql IMMUTABLE AS $$
  SELECT p_day + make_interval(days => GREATEST(COALESCE(p_pcn, 1), 1) - 1, mins => dbo.uf_convertminute(p_hhmm))
$$;

-- Meal (A_BS_MEALTIME) or break (A_BS_BREAKTIME) minutes taken off a day worked from p_in to p_out: type 1 takes
-- the deducted windows of its function rows, any other type the compulsory time once the minimum work is reached.
CREATE OR REPLACE FUNCTION dbo.ta_deduction(p_kind text, p_id integer, p_day date, p_in timestamp, p_out timestamp) RETURNS integer
LANGUAGE plpgsql STABLE AS $$
DECLARE
  v_type integer; v_minwork text; v_comp text; n integer := 0; r record; s timestamp; e timestamp;
BEGIN
  IF p_id IS NULL OR p_id = 0 OR p_in IS NULL OR p_out IS NULL THEN RETURN 0; END IF;
  IF p_kind = 'MEL' THEN
    SELECT MELTYPE, MELTIMEMINWORK, MELTIMEMINCOMPULSORY INTO v_type, v_minwork, v_comp FROM dbo.A_BS_MEALTIME WHERE MELID = p_id;
  ELSE
    SELECT BRKTYPE, BRKTIMEMINWORK, BRKTIMEMINCOMPULSORY INTO v_type, v_minwork, v_comp FROM dbo.A_BS_BREAKTIME WHERE BRKID = p_id;
  END IF;
  IF NOT FOUND THEN RETURN 0; END IF;
  IF COALESCE(v_type, 0) = 1 THEN
    FOR r IN SELECT MELTIMESTART ts, MELTIMEEND te, MELISDEDUCTION ded FROM dbo.A_BS_MEALTIME_FUNCTION WHERE p_kind = 'MEL' AND MELID = p_id
             UNION ALL
             SELECT BRKTIMESTART, BRKTIMEEND, BRKISDEDUCTION FROM dbo.A_BS_BREAKTIME_FUNCTION WHERE p_kind = 'BRK' AND BRKID = p_id
    LOOP
      CONTINUE WHEN lower(COALESCE(r.ded, '')) NOT IN ('1', 'true', 't', 'y');
      s := dbo.ta_at(p_day, r.ts, 1);
      e := dbo.ta_at(p_day, r.te, 1);
      IF e <= s THEN e := e + interval '1 day'; END IF;
      IF s < p_in - interval '12 hours' THEN s := s + interval '1 day'; e := e + interval '1 day'; END IF;
      n := n + dbo.ta_overlap(p_in, p_out, s, e);
    END LOOP;
  ELSIF dbo.ta_overlap(p_in, p_out, p_in, p_out) >= dbo.uf_convertminute(v_minwork) THEN
    n := dbo.uf_convertminute(v_comp);
  END IF;
  RETURN n;
END $$;

-- Overtime minutes of one A_BS_OVERTIMESET row: recognised from OTSTIMERECOGMIN, at least OTSTIMEMIN, at most OTSTIMEMAX.
CREATE OR REPLACE FUNCTION dbo.ta_overtime(p_otsid integer, p_min integer) RETURNS integer
LANGUAGE plpgsql STABLE AS $$
DECLARE s record; v integer := p_min;
BEGIN
  IF p_otsid IS NULL OR p_min IS NULL OR p_min <= 0 THEN RETURN 0; END IF;
  SELECT * INTO s FROM dbo.A_BS_OVERTIMESET WHERE OTSID = p_otsid;
  IF NOT FOUND THEN RETURN 0; END IF;
  IF v < GREATEST(dbo.uf_convertminute(s.OTSTIMERECOGMIN), dbo.uf_convertminute(s.OTSTIMEMIN)) THEN RETURN 0; END IF;
  IF dbo.uf_convertminute(s.OTSTIMEMAX) > 0 THEN v := LEAST(v, dbo.uf_convertminute(s.OTSTIMEMAX)); END IF;
  RETURN v;
END $$;

CREATE OR REPLACE FUNCTION dbo.ta_kept(p_changed integer, p_lock text) RETURNS boolean
LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(p_changed, 0) = 1 OR lower(COALESCE(p_lock, '')) IN ('1', 'true', 't', 'y') $$;

CREATE OR REPLACE FUNCTION dbo.ta_put_correct(p_cmpid integer, p_psnid integer, p_day date, p_pcdid integer, p_seq integer, p_wrcid integer,
  p_start timestamp, p_end timestamp, p_min integer) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  -- a row kept (changed or locked) keeps its times and reason; its total is the closing's
  UPDATE dbo.A_CC_CORRECT SET CCDTIMETOTAL = dbo.ta_hhmm(p_min) WHERE PSNID = p_psnid AND CCDDATE = p_day AND PCDID = p_pcdid
     AND PCDIDSEQ = p_seq AND WRCID = p_wrcid;
  IF FOUND THEN RETURN; END IF;
  INSERT INTO dbo.A_CC_CORRECT (CMPID, PSNID, CCDDATE, PCDID, PCDIDSEQ, WRCID, CCDDATESTART, CCDTIMESTART, CCDDATEEND, CCDTIMEEND,
                                CCDTIMETOTAL, CCDISCHANGED, CCDREASON, OUTOFRANGESEQ, CCDLOCKFLAG)
  VALUES (p_cmpid, p_psnid, p_day, p_pcdid, p_seq, p_wrcid, to_char(p_start, 'YYYY-MM-DD'), to_char(p_start, 'HH24MI'),
          to_char(p_end, 'YYYY-MM-DD'), to_char(p_end, 'HH24MI'), dbo.ta_hhmm(p_min), 0, NULL, 0, NULL);
END $$;

-- Closes one person's work day: A_CC_DAILY and A_CC_CORRECT from the dated schedule, the work codes, the card events
-- on the company's TA readers (or the day's regular-work correction when it is kept, or every one when p_fromcorrect),
-- absences and holidays. Corrections changed or locked in A_CC_CORRECT keep their times (their totals follow them).
CREATE OR REPLACE FUNCTION dbo.ta_close_day(p_cmpid integer, p_psnid integer, p_day date, p_fromcorrect boolean) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE
  psn record; wk record; cor record; ab record;
  v_hol boolean; v_off boolean; n integer := 0;
  st timestamp; en timestamp; cl timestamp; ws timestamp;
  v_in timestamp; v_out timestamp; v_cnt integer;
  v_total integer; v_meal integer; v_brk integer; v_reg integer; v_act integer; v_ot integer; v_early integer;
  ex integer[]; v_grace_in integer; v_grace_out integer; v_abn boolean;
BEGIN
  SELECT A.PSNID, A.WRSID, COALESCE(A.WRSTYPE, 0) AS WRSTYPE, B.PSNSTARTDATE INTO psn
    FROM dbo.AC_PSN_CARDHOLDER A JOIN dbo.C_PSN_CARDHOLDER B ON B.PSNID = A.PSNID WHERE A.PSNID = p_psnid;
  DELETE FROM dbo.A_CC_DAILY WHERE PSNID = p_psnid AND CCDDATE::date = p_day;
  DELETE FROM dbo.A_CC_CORRECT WHERE PSNID = p_psnid AND CCDDATE::date = p_day AND NOT dbo.ta_kept(CCDISCHANGED, CCDLOCKFLAG)
     AND NOT (p_fromcorrect AND PCDID = 1);
  IF psn.PSNID IS NULL OR COALESCE(psn.WRSID, 0) = 0 OR psn.PSNSTARTDATE::date > p_day THEN RETURN 0; END IF;
  -- retired (RET 2) from the retirement date, on leave (RET 1) within its dates
  IF EXISTS (SELECT 1 FROM dbo.A_OM_RETIRE R WHERE R.PSNID = p_psnid AND COALESCE(R.ISDELETE, '0') NOT IN ('1', 'Y')
               AND ((R.RETTYPE = 2 AND R.RETDATESTART::date <= p_day)
                 OR (R.RETTYPE = 1 AND p_day BETWEEN R.RETDATESTART::date AND COALESCE(R.RETDATEEND::date, p_day)))) THEN
    RETURN 0;
  END IF;
  v_hol := EXISTS (SELECT 1 FROM dbo.A_OM_HOLIDAY WHERE CMPID IN (0, p_cmpid) AND HOLDATE::date = p_day);
  v_abn := EXISTS (SELECT 1 FROM dbo.A_OM_ABNORMAL WHERE PSNID = p_psnid AND p_day BETWEEN ABNSTARTDAY::date AND ABNENDDAY::date);

  FOR wk IN SELECT S.WRCSEQ, K.*, false AS OFFDAY FROM dbo.A_OM_SCHEDULE_SHIFT S JOIN dbo.A_BS_WORKCODE K ON K.WRCID = S.WRCID
            WHERE S.SHFID = psn.WRSID AND S.WRSTYPE = psn.WRSTYPE AND S.SCHDATE::date = p_day
           UNION ALL
           -- an off day: the work code the schedule names for work on off days (on holidays), else none
           SELECT COALESCE(O.WRCSEQ, 0), K.*, true FROM (SELECT 1) X
             LEFT JOIN dbo.A_BS_WORKSCHEDULE_WRCOFF O ON O.WRSID = psn.WRSID AND psn.WRSTYPE = 0 AND COALESCE(O.ISHOLIDAY, 0) = (CASE WHEN v_hol THEN 1 ELSE 0 END)
             LEFT JOIN dbo.A_BS_WORKCODE K ON K.WRCID = O.WRCID
            WHERE NOT EXISTS (SELECT 1 FROM dbo.A_OM_SCHEDULE_SHIFT S WHERE S.SHFID = psn.WRSID AND S.WRSTYPE = psn.WRSTYPE AND S.SCHDATE::date = p_day)
           ORDER BY 1
  LOOP
    v_off := wk.OFFDAY;
    IF wk.WRCID IS NULL THEN
      st := p_day; en := p_day; ws := p_day; cl := p_day + interval '1 day';
      -- not the events the day before's work code takes (a next-day code's out)
      SELECT GREATEST(ws, MAX(COALESCE(dbo.ta_at(p_day - 1, NULLIF(btrim(K.WRCSHIFTCLOSINGTIME), ''), K.WRCSHIFTCLOSINGPCN),
                                       dbo.ta_at(p_day - 1, K.WRCSTARTTIME, K.WRCSTARTPCN) + interval '20 hours')))
        INTO ws FROM dbo.A_OM_SCHEDULE_SHIFT S JOIN dbo.A_BS_WORKCODE K ON K.WRCID = S.WRCID
       WHERE S.SHFID = psn.WRSID AND S.WRSTYPE = psn.WRSTYPE AND S.SCHDATE::date = p_day - 1;
    ELSE
      st := dbo.ta_at(p_day, wk.WRCSTARTTIME, wk.WRCSTARTPCN);
      en := dbo.ta_at(p_day, wk.WRCENDTIME, wk.WRCENDPCN);
      IF en <= st THEN en := en + interval '1 day'; END IF;
      IF COALESCE(btrim(wk.WRCSHIFTCLOSINGTIME), '') <> '' THEN
        cl := dbo.ta_at(p_day, wk.WRCSHIFTCLOSINGTIME, wk.WRCSHIFTCLOSINGPCN);
        IF cl < en THEN cl := cl + interval '1 day'; END IF;
        ws := cl - interval '1 day';
        IF ws > st THEN ws := st - interval '4 hours'; END IF;
      ELSE
        ws := st - interval '4 hours'; cl := st + interval '20 hours';
      END IF;
    END IF;

    -- in and out: a kept regular-work correction (any, when re-closing from the corrections), else the card events
    SELECT * INTO cor FROM dbo.A_CC_CORRECT WHERE PSNID = p_psnid AND CCDDATE::date = p_day AND PCDID = 1
       AND PCDIDSEQ = wk.WRCSEQ AND WRCID = COALESCE(wk.WRCID, 0) AND (p_fromcorrect OR dbo.ta_kept(CCDISCHANGED, CCDLOCKFLAG)) LIMIT 1;
    IF FOUND THEN
      v_in := CASE WHEN COALESCE(cor.CCDTIMESTART, '') <> '' THEN dbo.ufc_datetime(cor.CCDDATESTART, cor.CCDTIMESTART) END;
      v_out := CASE WHEN COALESCE(cor.CCDTIMEEND, '') <> '' THEN dbo.ufc_datetime(cor.CCDDATEEND, cor.CCDTIMEEND) END;
      v_cnt := (v_in IS NOT NULL)::integer + (v_out IS NOT NULL)::integer;
      IF v_in IS NULL THEN v_in := v_out; END IF;
    ELSE
      SELECT MIN(E.EVENTTIME), MAX(E.EVENTTIME), COUNT(*) INTO v_in, v_out, v_cnt
        FROM dbo.T_EVT_EVENT E JOIN dbo.AC_ATT_TIMEATTENDANCE_READER R ON R.DEVICEIDX = E.DEVICEIDX AND R.READERID = E.READERNO AND R.CMPID = p_cmpid
       WHERE E.PSNID = p_psnid AND E.EVENTTIME >= ws AND E.EVENTTIME < cl;
    END IF;
    IF v_cnt < 2 OR v_out = v_in THEN v_out := NULL; END IF;

    IF v_off AND v_in IS NULL THEN CONTINUE; END IF;   -- an off day not worked closes nothing

    ex := ARRAY[NULL, NULL, NULL, NULL, NULL, NULL, NULL]::integer[];
    v_total := NULL; v_reg := NULL; v_act := NULL; v_meal := 0; v_brk := 0; v_ot := 0; v_early := 0;
    IF v_in IS NULL THEN
      IF NOT v_hol AND NOT v_abn THEN ex[6] := 1; END IF;                       -- absent without notice
    ELSIF v_out IS NULL THEN
      ex[5] := 1;                                                                -- in without out: to check
    ELSE
      v_total := dbo.ta_overlap(v_in, v_out, v_in, v_out);
      v_meal := dbo.ta_deduction('MEL', wk.MELID, p_day, v_in, v_out);
      v_brk := dbo.ta_deduction('BRK', wk.BRKID, p_day, v_in, v_out);
      v_act := GREATEST(v_total - v_meal - v_brk, 0);
      IF v_off THEN
        v_reg := 0;
        IF NOT v_hol THEN ex[7] := 1; END IF;                                    -- work off the schedule
      ELSE
        v_reg := GREATEST(dbo.ta_overlap(v_in, v_out, st, en) - v_meal - v_brk, 0);
        v_grace_in := CASE WHEN wk.USEPERMISSIBLE THEN dbo.uf_convertminute(wk.LATELYINRANGE) ELSE 0 END;
        v_grace_out := CASE WHEN wk.USEPERMISSIBLE THEN dbo.uf_convertminute(wk.EARLYOUTRANGE) ELSE 0 END;
        IF wk.USEPERMISSIBLE AND dbo.uf_convertminute(wk.EARLYINRANGE) > 0 AND v_in < st - make_interval(mins => dbo.uf_convertminute(wk.EARLYINRANGE)) THEN
          ex[1] := dbo.ta_overlap(v_in, st, v_in, st);                           -- early in
        END IF;
        IF v_out < en - make_interval(mins => v_grace_out) THEN ex[2] := dbo.ta_overlap(v_out, en, v_out, en); END IF;   -- early leave
        IF v_in > st + make_interval(mins => v_grace_in) THEN ex[3] := dbo.ta_overlap(st, v_in, st, v_in); END IF;      -- late
        IF wk.USEPERMISSIBLE AND dbo.uf_convertminute(wk.LATELYOUTRANGE) > 0 AND v_out > en + make_interval(mins => dbo.uf_convertminute(wk.LATELYOUTRANGE)) THEN
          ex[4] := dbo.ta_overlap(en, v_out, en, v_out);                         -- late out
        END IF;
        SELECT dbo.ta_overtime(CASE WHEN O.OTRISDAILY THEN O.OTRDAILYSETID END, dbo.ta_overlap(en, v_out, en, v_out)),
               dbo.ta_overtime(CASE WHEN O.OTRISBEFORE THEN O.OTRBEFORESETID END, dbo.ta_overlap(v_in, st, v_in, st))
          INTO v_ot, v_early FROM dbo.A_BS_OVERTIME O WHERE O.OTRID = wk.OVTID;
        v_ot := COALESCE(v_ot, 0); v_early := COALESCE(v_early, 0);
      END IF;
    END IF;

    INSERT INTO dbo.A_CC_DAILY (PSNID, CCDDATE, CMPID, PCDIDSEQ, CCDDATESTART, CCDTIMESTART, CCDDATEEND, CCDTIMEEND, CCDTOTAL, WRCID,
                                CCDREGULAR, CCDACTUAL, CCDNO01, CCDNO02, CCDNO03,
                                CCDEX01, CCDEX02, CCDEX03, CCDEX04, CCDEX05, CCDEX06, CCDEX07)
    VALUES (p_psnid, p_day, p_cmpid, wk.WRCSEQ, to_char(v_in, 'YYYY-MM-DD'), to_char(v_in, 'HH24MI'), to_char(v_out, 'YYYY-MM-DD'), to_char(v_out, 'HH24MI'),
            dbo.ta_hhmm(v_total), COALESCE(wk.WRCID, 0), dbo.ta_hhmm(v_reg), dbo.ta_hhmm(v_act),
            dbo.ta_hhmm(v_reg), dbo.ta_hhmm(NULLIF(v_meal, 0)), dbo.ta_hhmm(NULLIF(v_brk, 0)),
            dbo.ta_hhmm(ex[1]), dbo.ta_hhmm(ex[2]), dbo.ta_hhmm(ex[3]), dbo.ta_hhmm(ex[4]), ex[5]::text, ex[6]::text, ex[7]::text);
    n := n + 1;

    IF v_in IS NOT NULL THEN
      PERFORM dbo.ta_put_correct(p_cmpid, p_psnid, p_day, CASE WHEN v_off AND v_hol THEN 6 ELSE 1 END, wk.WRCSEQ, COALESCE(wk.WRCID, 0),
                                 v_in, v_out, CASE WHEN v_off THEN v_act ELSE v_reg END);
    END IF;
    IF v_meal > 0 THEN PERFORM dbo.ta_put_correct(p_cmpid, p_psnid, p_day, 2, wk.WRCSEQ, wk.WRCID, NULL, NULL, v_meal); END IF;
    IF v_brk > 0 THEN PERFORM dbo.ta_put_correct(p_cmpid, p_psnid, p_day, 3, wk.WRCSEQ, wk.WRCID, NULL, NULL, v_brk); END IF;
    IF v_ot > 0 THEN PERFORM dbo.ta_put_correct(p_cmpid, p_psnid, p_day, 4, wk.WRCSEQ, wk.WRCID, en, v_out, v_ot); END IF;
    IF v_early > 0 THEN PERFORM dbo.ta_put_correct(p_cmpid, p_psnid, p_day, 9, wk.WRCSEQ, wk.WRCID, v_in, st, v_early); END IF;
    -- the day's absences under their own pay codes: their times, or the scheduled day
    FOR ab IN SELECT * FROM dbo.A_OM_ABNORMAL WHERE PSNID = p_psnid AND p_day BETWEEN ABNSTARTDAY::date AND ABNENDDAY::date AND wk.WRCID IS NOT NULL AND NOT v_off LOOP
      IF COALESCE(ab.ABNSTARTTIME, '') <> '' AND COALESCE(ab.ABNENDTIME, '') <> '' THEN
        PERFORM dbo.ta_put_correct(p_cmpid, p_psnid, p_day, ab.PCDID, wk.WRCSEQ, wk.WRCID, dbo.ta_at(p_day, ab.ABNSTARTTIME, 1), dbo.ta_at(p_day, ab.ABNENDTIME, 1),
                                   dbo.ta_overlap(dbo.ta_at(p_day, ab.ABNSTARTTIME, 1), dbo.ta_at(p_day, ab.ABNENDTIME, 1), st, en));
      ELSE
        PERFORM dbo.ta_put_correct(p_cmpid, p_psnid, p_day, ab.PCDID, wk.WRCSEQ, wk.WRCID, st, en, dbo.ta_overlap(st, en, st, en));
      END IF;
    END LOOP;
  END LOOP;
  RETURN n;
END $$;

CREATE OR REPLACE FUNCTION dbo.up_daily_closing(p_cmpid integer, p_datef text, p_datet text) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE p record; d date; n integer := 0;
BEGIN
  FOR p IN SELECT A.PSNID FROM dbo.AC_PSN_CARDHOLDER A JOIN dbo.C_PSN_CARDHOLDER B ON B.PSNID = A.PSNID
            WHERE B.CMPID = p_cmpid AND COALESCE(A.WRSID, 0) <> 0 ORDER BY A.PSNID LOOP
    FOR d IN SELECT generate_series(left(p_datef, 10)::date, left(p_datet, 10)::date, interval '1 day')::date LOOP
      n := n + dbo.ta_close_day(p_cmpid, p.PSNID, d, false);
    END LOOP;
  END LOOP;
  RETURN n;
END $$;

-- Closes the range again from the regular-work rows of A_CC_CORRECT (as corrected), the events where a day has none.
CREATE OR REPLACE FUNCTION dbo.up_reclosing_daily(p_cmpid integer, p_datef timestamp, p_datet timestamp) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE p record; d date; n integer := 0;
BEGIN
  FOR p IN SELECT A.PSNID FROM dbo.AC_PSN_CARDHOLDER A JOIN dbo.C_PSN_CARDHOLDER B ON B.PSNID = A.PSNID
            WHERE B.CMPID = p_cmpid AND COALESCE(A.WRSID, 0) <> 0 ORDER BY A.PSNID LOOP
    FOR d IN SELECT generate_series(p_datef::date, p_datet::date, interval '1 day')::date LOOP
      n := n + dbo.ta_close_day(p_cmpid, p.PSNID, d, true);
    END LOOP;
  END LOOP;
  RETURN n;
END $$;

-- A_CC_WEEKLY / A_CC_MONTHLY rows of a pay rule's people: A_CC_DAILY summed over the period (times in minutes,
-- exception counts CCDEX05-07 as counts).
CREATE OR REPLACE FUNCTION dbo.ta_period_closing(p_table text, p_cmpid integer, p_parid integer, p_datef text, p_datet text) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
  EXECUTE format('DELETE FROM dbo.%I WHERE CMPID = $1 AND PARID = $2 AND CCDDATEF = $3 AND CCDDATET = $4', p_table)
    USING p_cmpid, p_parid, left(p_datef, 10), left(p_datet, 10);
  EXECUTE format($q$
    INSERT INTO dbo.%I (PSNID, CCDDATEF, CCDDATET, PARID, CMPID, CCDTOTAL, CCDREGULAR, CCDACTUAL, CCDNO01, CCDNO02, CCDNO03,
                        CCDEX01, CCDEX02, CCDEX03, CCDEX04, CCDEX05, CCDEX06, CCDEX07)
    SELECT D.PSNID, $3, $4, $2, $1,
           dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDTOTAL))::integer), dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDREGULAR))::integer),
           dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDACTUAL))::integer), dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDNO01))::integer),
           dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDNO02))::integer), dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDNO03))::integer),
           dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDEX01))::integer), dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDEX02))::integer),
           dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDEX03))::integer), dbo.ta_hhmm(SUM(dbo.uf_convertminute(D.CCDEX04))::integer),
           SUM(COALESCE(NULLIF(D.CCDEX05, '')::integer, 0))::text, SUM(COALESCE(NULLIF(D.CCDEX06, '')::integer, 0))::text,
           SUM(COALESCE(NULLIF(D.CCDEX07, '')::integer, 0))::text
      FROM dbo.A_CC_DAILY D JOIN dbo.AC_PSN_CARDHOLDER A ON A.PSNID = D.PSNID
     WHERE D.CMPID = $1 AND A.PARID = $2 AND D.CCDDATE::date BETWEEN $3::date AND $4::date
     GROUP BY D.PSNID $q$, p_table)
    USING p_cmpid, p_parid, left(p_datef, 10), left(p_datet, 10);
  GET DIAGNOSTICS n = ROW_COUNT;
  RETURN n;
END $$;

CREATE OR REPLACE FUNCTION dbo.up_weekly_closing(p_cmpid integer, p_ym text, p_week integer, p_parid integer, p_datef text, p_datet text) RETURNS integer
LANGUAGE sql AS $$ SELECT dbo.ta_period_closing('a_cc_weekly', p_cmpid, p_parid, p_datef, p_datet) $$;

CREATE OR REPLACE FUNCTION dbo.up_monthly_closing(p_cmpid integer, p_parid integer, p_datef text, p_datet text) RETURNS integer
LANGUAGE sql AS $$ SELECT dbo.ta_period_closing('a_cc_monthly', p_cmpid, p_parid, p_datef, p_datet) $$;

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
    INSERT INTO dbo.AC_PSN_CARDHOLDER_CARD (PSCID, PSNID, PSCSTARTDATE, PSCENDDATE, PSCUSE, PSCAVAILABLE, PSCLOSS, PSCLOSSDATE, LIFTGROUPID)
    VALUES (v_pscid, v_psnid, COALESCE(NULLIF(p_dt_pscstartdate, '')::timestamp, now()::date), '9999-12-31', 1, 1, 0, '9999-12-31', p_int_psnliftaccessgroupid);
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
