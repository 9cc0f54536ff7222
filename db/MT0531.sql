-- MT0531 ミックスマッチ集計: schema and a small sample. Loading it again starts afresh.
SET client_min_messages = warning;
DROP TABLE IF EXISTS MSGMF, TANTO, TENPO, MIXMT, MIXMTSYOHN, SYOHN;

-- メッセージマスタ
CREATE TABLE MSGMF (CD integer PRIMARY KEY, MSG varchar(60) NOT NULL);
-- 担当者マスタ (PASSWD 0 = none)
CREATE TABLE TANTO (KAISYA integer, CD bigint, NM varchar(20) NOT NULL,
  PASSWD integer NOT NULL DEFAULT 0, LVL integer NOT NULL DEFAULT 0, PRIMARY KEY (KAISYA, CD));
-- 店舗マスタ
CREATE TABLE TENPO (CD integer PRIMARY KEY, NM varchar(20) NOT NULL);
-- ミックスマッチマスタ (dates yyyymmdd, times hhmm)
CREATE TABLE MIXMT (TENPO integer, CD integer, NM varchar(30) NOT NULL,
  STRDATE integer, STRTIME integer, ENDDATE integer, ENDTIME integer,
  KOSU1 integer, KIN1 integer, KOSU2 integer, KIN2 integer, KOSU3 integer, KIN3 integer,
  PRIMARY KEY (TENPO, CD));
-- ミックスマッチ商品
CREATE TABLE MIXMTSYOHN (TENPO integer, CD integer, JAN varchar(13), PRIMARY KEY (TENPO, CD, JAN));
-- 商品マスタ (DKIN 原単価, UKIN 売単価)
CREATE TABLE SYOHN (JAN varchar(13) PRIMARY KEY, NM varchar(30) NOT NULL, DKIN numeric(9,2), UKIN integer);

INSERT INTO MSGMF VALUES
  (15, '該当データがありません'),
  (20, 'エラーが発生しました'),
  (21, '出力を中止しました'),
  (22, 'ファイル名は .csv で指定してください'),
  (23, 'ファイル名は .pdf で指定してください'),
  (26, 'ＣＳＶ書出し中です'),
  (27, 'ＣＳＶ書出しが終了しました'),
  (29, 'ＰＤＦを出力しました'),
  (31, 'パスワードが違います'),
  (87, '未登録です');

INSERT INTO TANTO VALUES
  (1, 1, '山田太郎', 0, 1),
  (1, 2, '鈴木花子', 1234, 9);

INSERT INTO TENPO VALUES (1, '本店'), (2, '駅前店'), (3, '東店');

INSERT INTO MIXMT VALUES
  (1, 10, 'お茶よりどり', 20260101, 900, 20261231, 2100, 2, 250, 3, 360, 0, 0),
  (1, 20, '菓子まとめ買い', 20261201, 0, 20261215, 2359, 3, 300, 0, 0, 0, 0),
  (1, 30, '年末セール', 20261220, 0, 20261231, 2359, 2, 500, 4, 900, 6, 1300),
  (1, 50, '水よりどり', 20260101, 0, 20261231, 2359, 2, 200, 0, 0, 0, 0),
  (2, 10, 'お茶よりどり', 20260101, 900, 20261231, 2100, 2, 240, 0, 0, 0, 0),
  (2, 40, '新商品お試し', 20261101, 0, 20261130, 2359, 2, 198, 0, 0, 0, 0);

INSERT INTO MIXMTSYOHN VALUES
  (1, 10, '4901000000011'), (1, 10, '4901000000028'),
  (1, 20, '4901000000035'), (1, 20, '4901000000042'),
  (1, 50, '4901000000059'),
  (2, 10, '4901000000011'),
  (2, 40, '4901000000059');

INSERT INTO SYOHN VALUES
  ('4901000000011', '緑茶500ml', 80.50, 138),
  ('4901000000028', '麦茶500ml', 70.00, 128),
  ('4901000000035', 'ポテトチップス', 95.00, 148),
  ('4901000000042', 'チョコレート', 110.00, 178),
  ('4901000000059', '炭酸水500ml', 60.00, 108);
