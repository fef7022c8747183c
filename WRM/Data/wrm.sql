-- WRM starting database (new career), plain SQLite SQL.
-- Loaded by the stand-in OleDb provider into an in-memory SQLite database. The game then runs
-- SELECT * FROM <table> and reads the columns by index, so the column order of every table below
-- is the index order of its loader in src/Databaza.cs (INTEGER = GetInt32, TEXT = GetString).
-- LANG columns hold a sentence id of the language files as text, IMG columns an entry name of the
-- graphics package. Layout and rules: shared spec data.md. Start: season 2007, round 1.

CREATE TABLE seria (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  fotka TEXT NOT NULL,
  min INTEGER NOT NULL,
  max INTEGER NOT NULL,
  kvalita INTEGER NOT NULL
);

CREATE TABLE stajna (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  fotka TEXT NOT NULL,
  fotka_mala TEXT NOT NULL,
  stat INTEGER NOT NULL,
  seria INTEGER NOT NULL,
  financie INTEGER NOT NULL,
  zazemie INTEGER NOT NULL,
  test_body INTEGER NOT NULL
);

CREATE TABLE jazdec (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  priezvisko TEXT NOT NULL,
  vek INTEGER NOT NULL,
  fotka TEXT NOT NULL,
  stat INTEGER NOT NULL,
  sponzor INTEGER NOT NULL,
  koniec INTEGER NOT NULL
);

CREATE TABLE stat (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  vlajka TEXT NOT NULL,
  kontinent INTEGER NOT NULL,
  hl_mesto TEXT NOT NULL,
  juniory INTEGER NOT NULL
);

CREATE TABLE uzivatel (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  priezvisko TEXT NOT NULL,
  vek INTEGER NOT NULL,
  stat INTEGER NOT NULL,
  pocet_loadov INTEGER NOT NULL
);

CREATE TABLE kontinent (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL
);

CREATE TABLE novinky (
  id INTEGER PRIMARY KEY NOT NULL,
  nadpis TEXT NOT NULL,
  typ TEXT NOT NULL,
  text_novinky TEXT NOT NULL
);

CREATE TABLE kariera (
  id INTEGER PRIMARY KEY NOT NULL,
  rok INTEGER NOT NULL,
  stajna INTEGER NOT NULL,
  seria INTEGER NOT NULL
);

CREATE TABLE konstanty (
  id INTEGER PRIMARY KEY NOT NULL,
  verzia_db TEXT NOT NULL,
  rok INTEGER NOT NULL,
  aktualne_kolo INTEGER NOT NULL,
  kalendar_max INTEGER NOT NULL,
  kalendar_testov INTEGER NOT NULL,
  TB_minus INTEGER NOT NULL,
  TB_max INTEGER NOT NULL,
  TB_bonus INTEGER NOT NULL
);

CREATE TABLE financie (
  id INTEGER PRIMARY KEY NOT NULL,
  plus INTEGER NOT NULL,
  minus INTEGER NOT NULL,
  stav INTEGER NOT NULL
);

CREATE TABLE z1 (
  id INTEGER PRIMARY KEY NOT NULL,
  stajna INTEGER NOT NULL,
  jazdec INTEGER NOT NULL,
  pozicia INTEGER NOT NULL,
  start INTEGER NOT NULL,
  dlzka INTEGER NOT NULL,
  plat INTEGER NOT NULL,
  za_bod INTEGER NOT NULL,
  dom_a_auto INTEGER NOT NULL,
  predcasne_ukoncenie INTEGER NOT NULL
);

CREATE TABLE sponzor (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  fotka TEXT NOT NULL,
  stat INTEGER NOT NULL,
  kvalita INTEGER NOT NULL,
  hlavny INTEGER NOT NULL,
  normalny INTEGER NOT NULL,
  jazdecky INTEGER NOT NULL
);

CREATE TABLE atributy (
  id INTEGER PRIMARY KEY NOT NULL,
  jazdec INTEGER NOT NULL,
  rychlost INTEGER NOT NULL,
  predbiehanie INTEGER NOT NULL,
  spolahlivost INTEGER NOT NULL,
  testovanie INTEGER NOT NULL,
  potencial INTEGER NOT NULL
);

CREATE TABLE statistiky (
  id INTEGER PRIMARY KEY NOT NULL,
  jazdec INTEGER NOT NULL,
  rok INTEGER NOT NULL,
  seria INTEGER NOT NULL,
  stajna INTEGER NOT NULL,
  kvalifikacie INTEGER NOT NULL,
  zavody INTEGER NOT NULL,
  vyhry INTEGER NOT NULL,
  body INTEGER NOT NULL,
  umiestnenie INTEGER NOT NULL
);

CREATE TABLE kalendar (
  id INTEGER PRIMARY KEY NOT NULL,
  seria INTEGER NOT NULL,
  typ INTEGER NOT NULL,
  zavod INTEGER NOT NULL,
  poradie INTEGER NOT NULL
);

CREATE TABLE zazemie (
  id INTEGER PRIMARY KEY NOT NULL,
  budovy INTEGER NOT NULL,
  tunel INTEGER NOT NULL,
  okruh INTEGER NOT NULL,
  pc INTEGER NOT NULL
);

CREATE TABLE ekonomika (
  id INTEGER PRIMARY KEY NOT NULL,
  jazdci_max_plat INTEGER NOT NULL,
  zamestnanci_max_plat INTEGER NOT NULL,
  tv_prava_za_bod INTEGER NOT NULL,
  zazemie_budovy_za_bod INTEGER NOT NULL,
  zazemie_tunel_za_bod INTEGER NOT NULL,
  zazemie_okruh_za_bod INTEGER NOT NULL,
  zazemie_pc_za_bod INTEGER NOT NULL,
  monopost_novy_max INTEGER NOT NULL,
  monopost_oprava_max INTEGER NOT NULL,
  sponzor_hlavny_max INTEGER NOT NULL,
  sponzor_normalny_max INTEGER NOT NULL,
  sponzor_jazdecky_max INTEGER NOT NULL,
  testovanie_max INTEGER NOT NULL,
  umiestnenie_miesto INTEGER NOT NULL
);

CREATE TABLE prototyp (
  id INTEGER PRIMARY KEY NOT NULL,
  stajna INTEGER NOT NULL,
  rok INTEGER NOT NULL,
  dizajn INTEGER NOT NULL,
  prevodovka INTEGER NOT NULL,
  kridlo1 INTEGER NOT NULL,
  kridlo2 INTEGER NOT NULL,
  podvozok INTEGER NOT NULL,
  zavesenie INTEGER NOT NULL
);

CREATE TABLE monopost (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  stajna INTEGER NOT NULL,
  prototyp INTEGER NOT NULL,
  stav INTEGER NOT NULL,
  nastavenie1 INTEGER NOT NULL,
  nastavenie2 INTEGER NOT NULL
);

CREATE TABLE z2 (
  id INTEGER PRIMARY KEY NOT NULL,
  stajna INTEGER NOT NULL,
  sponzor INTEGER NOT NULL,
  typ INTEGER NOT NULL,
  rok INTEGER NOT NULL
);

CREATE TABLE mpp (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  fotka TEXT NOT NULL,
  stat INTEGER NOT NULL,
  typ TEXT NOT NULL,
  kvalita INTEGER NOT NULL
);

CREATE TABLE obmedzenia (
  id INTEGER PRIMARY KEY NOT NULL,
  mpp INTEGER NOT NULL,
  seria INTEGER NOT NULL,
  pocet INTEGER NOT NULL
);

CREATE TABLE z3 (
  id INTEGER PRIMARY KEY NOT NULL,
  stajna INTEGER NOT NULL,
  mpp INTEGER NOT NULL,
  typ TEXT NOT NULL,
  rok INTEGER NOT NULL
);

CREATE TABLE zamestnanie (
  id INTEGER PRIMARY KEY NOT NULL,
  nazov TEXT NOT NULL,
  skratka TEXT NOT NULL,
  text TEXT NOT NULL
);

CREATE TABLE z4 (
  id INTEGER PRIMARY KEY NOT NULL,
  stajna INTEGER NOT NULL,
  zamestnanec INTEGER NOT NULL,
  start INTEGER NOT NULL,
  dlzka INTEGER NOT NULL,
  plat INTEGER NOT NULL
);

CREATE TABLE zamestnanec (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  priezvisko TEXT NOT NULL,
  vek INTEGER NOT NULL,
  stat INTEGER NOT NULL,
  zamestanie INTEGER NOT NULL,
  kvalita INTEGER NOT NULL,
  potencial INTEGER NOT NULL,
  koniec INTEGER NOT NULL
);

CREATE TABLE trat (
  id INTEGER PRIMARY KEY NOT NULL,
  meno TEXT NOT NULL,
  fotka TEXT NOT NULL,
  narocnost INTEGER NOT NULL,
  sluzby INTEGER NOT NULL,
  dazd INTEGER NOT NULL,
  stat INTEGER NOT NULL
);

CREATE TABLE zavod (
  id INTEGER PRIMARY KEY NOT NULL,
  trat INTEGER NOT NULL,
  kola INTEGER NOT NULL,
  rekord1 INTEGER NOT NULL,
  rekord2 INTEGER NOT NULL,
  kridlo1 INTEGER NOT NULL,
  kridlo2 INTEGER NOT NULL,
  pocasie INTEGER NOT NULL
);

CREATE TABLE nastavenie (
  id INTEGER PRIMARY KEY NOT NULL,
  stajna INTEGER NOT NULL,
  jazdec INTEGER NOT NULL,
  monopost INTEGER NOT NULL,
  palivo INTEGER NOT NULL,
  pneumatiky INTEGER NOT NULL
);

CREATE TABLE pneumatiky (
  id INTEGER PRIMARY KEY NOT NULL,
  nazov TEXT NOT NULL,
  fotka TEXT NOT NULL
);

CREATE TABLE pocasie (
  id INTEGER PRIMARY KEY NOT NULL,
  nazov TEXT NOT NULL,
  fotka TEXT NOT NULL,
  plus INTEGER NOT NULL,
  minus INTEGER NOT NULL
);

CREATE TABLE koeficienty (
  id INTEGER PRIMARY KEY NOT NULL,
  pocasie INTEGER NOT NULL,
  pneumatiky INTEGER NOT NULL,
  spomalenie INTEGER NOT NULL
);

CREATE TABLE bodovanie (
  id INTEGER PRIMARY KEY NOT NULL,
  seria INTEGER NOT NULL,
  miesto INTEGER NOT NULL,
  body INTEGER NOT NULL
);

CREATE TABLE historia (
  id INTEGER PRIMARY KEY NOT NULL,
  rok INTEGER NOT NULL,
  seria INTEGER NOT NULL,
  stajna TEXT NOT NULL,
  jazdec TEXT NOT NULL
);

-- Rows. Tables not listed here start empty: uzivatel, novinky, kariera, statistiky, monopost, z2,
-- z4, zamestnanec, nastavenie, pneumatiky, pocasie, koeficienty, historia.

INSERT INTO seria (id, meno, fotka, min, max, kvalita) VALUES
  (1, 'Formula Aurora', 'seria_1.png', 1, 2, 15),
  (2, 'Formula Cadet', 'seria_2.png', 1, 2, 8);

INSERT INTO stajna (id, meno, fotka, fotka_mala, stat, seria, financie, zazemie, test_body) VALUES
  (1, 'Sokol Racing', 'stajna_1.png', 'stajna_1_mala.png', 1, 1, 1, 1, 0),
  (2, 'Bohemia Velocity', 'stajna_2.png', 'stajna_2_mala.png', 2, 1, 2, 2, 0),
  (3, 'Nordhang Motorsport', 'stajna_3.png', 'stajna_3_mala.png', 3, 1, 3, 3, 0),
  (4, 'Scuderia Lontano', 'stajna_4.png', 'stajna_4_mala.png', 4, 2, 4, 4, 0),
  (5, 'Dunaj Racing Team', 'stajna_5.png', 'stajna_5_mala.png', 1, 2, 5, 5, 0),
  (6, 'Team Altmark', 'stajna_6.png', 'stajna_6_mala.png', 3, 2, 6, 6, 0);

INSERT INTO jazdec (id, meno, priezvisko, vek, fotka, stat, sponzor, koniec) VALUES
  (1, 'Matej', 'Kordoš', 26, 'jazdec_01.jpg', 1, 0, 0),
  (2, 'Lukas', 'Brennwald', 24, 'jazdec_02.jpg', 3, 0, 0),
  (3, 'Ondřej', 'Vašíček', 27, 'jazdec_03.jpg', 2, 0, 0),
  (4, 'Paolo', 'Serravalle', 23, 'jazdec_04.jpg', 4, 0, 0),
  (5, 'Felix', 'Ammerbach', 28, 'jazdec_05.jpg', 3, 0, 0),
  (6, 'Jakub', 'Dlouhán', 22, 'jazdec_06.jpg', 2, 0, 0),
  (7, 'Lorenzo', 'Castaldo', 25, 'jazdec_07.jpg', 4, 0, 0),
  (8, 'Rastislav', 'Mihálik', 21, 'jazdec_08.jpg', 1, 3, 0),
  (9, 'Peter', 'Zuberec', 24, 'jazdec_09.jpg', 1, 3, 0),
  (10, 'Nico', 'Falkenrath', 20, 'jazdec_10.jpg', 3, 0, 0),
  (11, 'Stefan', 'Wendelin', 26, 'jazdec_11.jpg', 3, 0, 0),
  (12, 'Vojtěch', 'Ryšánek', 22, 'jazdec_12.jpg', 2, 0, 0);

-- meno / hl_mesto: language sentence ids (5000 + 2n - 1 / 5000 + 2n). The juniory sum must stay 20.
INSERT INTO stat (id, meno, vlajka, kontinent, hl_mesto, juniory) VALUES
  (1, '5001', 'vlajka_sk.png', 1, '5002', 5),
  (2, '5003', 'vlajka_cz.png', 1, '5004', 5),
  (3, '5005', 'vlajka_de.png', 1, '5006', 5),
  (4, '5007', 'vlajka_it.png', 1, '5008', 5);

INSERT INTO kontinent (id, meno) VALUES
  (1, '5101');

INSERT INTO konstanty (id, verzia_db, rok, aktualne_kolo, kalendar_max, kalendar_testov, TB_minus, TB_max, TB_bonus) VALUES
  (1, '1.0', 2007, 1, 10, 7, 10, 100, 100);

INSERT INTO financie (id, plus, minus, stav) VALUES
  (1, 0, 0, 10000000),
  (2, 0, 0, 10000000),
  (3, 0, 0, 10000000),
  (4, 0, 0, 10000000),
  (5, 0, 0, 10000000),
  (6, 0, 0, 10000000);

-- Seat 1 runs 2007-2008, seat 2 only 2007.
INSERT INTO z1 (id, stajna, jazdec, pozicia, start, dlzka, plat, za_bod, dom_a_auto, predcasne_ukoncenie) VALUES
  (1, 1, 1, 1, 2007, 2, 750000, 0, 0, 0),
  (2, 1, 2, 2, 2007, 1, 750000, 0, 0, 0),
  (3, 2, 3, 1, 2007, 2, 750000, 0, 0, 0),
  (4, 2, 4, 2, 2007, 1, 750000, 0, 0, 0),
  (5, 3, 5, 1, 2007, 2, 750000, 0, 0, 0),
  (6, 3, 6, 2, 2007, 1, 750000, 0, 0, 0),
  (7, 4, 7, 1, 2007, 2, 240000, 0, 0, 0),
  (8, 4, 8, 2, 2007, 1, 240000, 0, 0, 0),
  (9, 5, 9, 1, 2007, 2, 240000, 0, 0, 0),
  (10, 5, 10, 2, 2007, 1, 240000, 0, 0, 0),
  (11, 6, 11, 1, 2007, 2, 240000, 0, 0, 0),
  (12, 6, 12, 2, 2007, 1, 240000, 0, 0, 0);

INSERT INTO sponzor (id, meno, fotka, stat, kvalita, hlavny, normalny, jazdecky) VALUES
  (1, 'Norvia Finance', 'sponzor_1.png', 2, 10, 1, 0, 0),
  (2, 'Kaldera Drinks', 'sponzor_2.png', 4, 10, 0, 1, 0),
  (3, 'Pixeltrek Mobile', 'sponzor_3.png', 1, 10, 0, 0, 1),
  (4, 'Halvard Insurance', 'sponzor_4.png', 3, 12, 1, 0, 0),
  (5, 'Tatran Steel', 'sponzor_5.png', 1, 8, 1, 0, 0),
  (6, 'Mlynar Foods', 'sponzor_6.png', 2, 9, 0, 1, 0),
  (7, 'Velox Logistics', 'sponzor_7.png', 3, 11, 0, 1, 0),
  (8, 'Brezina Bank', 'sponzor_8.png', 4, 7, 0, 1, 0);

-- Series 1 drivers: quality 40 of 80, series 2 drivers: quality 24 of 80.
INSERT INTO atributy (id, jazdec, rychlost, predbiehanie, spolahlivost, testovanie, potencial) VALUES
  (1, 1, 11, 10, 10, 9, 12),
  (2, 2, 10, 11, 9, 10, 13),
  (3, 3, 10, 9, 11, 10, 12),
  (4, 4, 11, 11, 9, 9, 14),
  (5, 5, 9, 10, 11, 10, 11),
  (6, 6, 10, 10, 10, 10, 13),
  (7, 7, 7, 6, 6, 5, 12),
  (8, 8, 6, 7, 5, 6, 14),
  (9, 9, 6, 6, 6, 6, 12),
  (10, 10, 7, 5, 6, 6, 14),
  (11, 11, 5, 6, 7, 6, 11),
  (12, 12, 6, 6, 6, 6, 13);

-- One race per series in round 3 (typ 3 = race, zavod = zavod.id) of 10. Rounds 2 and 4-9 are free
-- for tests (kalendar_testov 7).
INSERT INTO kalendar (id, seria, typ, zavod, poradie) VALUES
  (1, 1, 3, 1, 3),
  (2, 2, 3, 1, 3);

INSERT INTO zazemie (id, budovy, tunel, okruh, pc) VALUES
  (1, 3, 3, 3, 3),
  (2, 3, 3, 3, 3),
  (3, 1, 1, 1, 1),
  (4, 3, 3, 3, 3),
  (5, 1, 1, 1, 1),
  (6, 1, 1, 1, 1);

INSERT INTO ekonomika (id, jazdci_max_plat, zamestnanci_max_plat, tv_prava_za_bod, zazemie_budovy_za_bod, zazemie_tunel_za_bod, zazemie_okruh_za_bod, zazemie_pc_za_bod, monopost_novy_max, monopost_oprava_max, sponzor_hlavny_max, sponzor_normalny_max, sponzor_jazdecky_max, testovanie_max, umiestnenie_miesto) VALUES
  (1, 2000000, 400000, 100000, 100000, 100000, 100000, 100000, 1000000, 400000, 4000000, 1000000, 400000, 200000, 200000);

-- rok is a state, not a year: 0 = this season's car, 1 = next season's car.
INSERT INTO prototyp (id, stajna, rok, dizajn, prevodovka, kridlo1, kridlo2, podvozok, zavesenie) VALUES
  (1, 1, 0, 5, 5, 5, 5, 5, 5),
  (2, 1, 1, 0, 0, 0, 0, 0, 0),
  (3, 2, 0, 5, 5, 5, 5, 5, 5),
  (4, 2, 1, 0, 0, 0, 0, 0, 0),
  (5, 3, 0, 5, 5, 5, 5, 5, 5),
  (6, 3, 1, 0, 0, 0, 0, 0, 0),
  (7, 4, 0, 5, 5, 5, 5, 5, 5),
  (8, 4, 1, 0, 0, 0, 0, 0, 0),
  (9, 5, 0, 5, 5, 5, 5, 5, 5),
  (10, 5, 1, 0, 0, 0, 0, 0, 0),
  (11, 6, 0, 5, 5, 5, 5, 5, 5),
  (12, 6, 1, 0, 0, 0, 0, 0, 0);

-- typ: M = engine, PN = tyres, PA = fuel.
INSERT INTO mpp (id, meno, fotka, stat, typ, kvalita) VALUES
  (1, 'Vortex Engines', 'mpp_1.png', 3, 'M', 10),
  (2, 'Gripline Tyres', 'mpp_2.png', 4, 'PN', 10),
  (3, 'Petrolis Fuels', 'mpp_3.png', 2, 'PA', 10);

INSERT INTO obmedzenia (id, mpp, seria, pocet) VALUES
  (1, 1, 1, 3),
  (2, 2, 1, 3),
  (3, 3, 1, 3),
  (4, 1, 2, 3),
  (5, 2, 2, 3),
  (6, 3, 2, 3);

INSERT INTO z3 (id, stajna, mpp, typ, rok) VALUES
  (1, 1, 1, 'M', 2007),
  (2, 1, 2, 'PN', 2007),
  (3, 1, 3, 'PA', 2007),
  (4, 2, 1, 'M', 2007),
  (5, 2, 2, 'PN', 2007),
  (6, 2, 3, 'PA', 2007),
  (7, 3, 1, 'M', 2007),
  (8, 3, 2, 'PN', 2007),
  (9, 3, 3, 'PA', 2007),
  (10, 4, 1, 'M', 2007),
  (11, 4, 2, 'PN', 2007),
  (12, 4, 3, 'PA', 2007),
  (13, 5, 1, 'M', 2007),
  (14, 5, 2, 'PN', 2007),
  (15, 5, 3, 'PA', 2007),
  (16, 6, 1, 'M', 2007),
  (17, 6, 2, 'PN', 2007),
  (18, 6, 3, 'PA', 2007);

-- Fixed by the code: ids 1..4 in this order = doctor, mechanic, meteorologist, scout (language ids).
INSERT INTO zamestnanie (id, nazov, skratka, text) VALUES
  (1, '5201', '5211', '5221'),
  (2, '5202', '5212', '5222'),
  (3, '5203', '5213', '5223'),
  (4, '5204', '5214', '5224');

INSERT INTO trat (id, meno, fotka, narocnost, sluzby, dazd, stat) VALUES
  (1, 'Autodróm Kamenný Vrch', 'trat_1.png', 10, 10, 0, 1);

-- rekord1 / rekord2 in milliseconds (qualifying / race lap).
INSERT INTO zavod (id, trat, kola, rekord1, rekord2, kridlo1, kridlo2, pocasie) VALUES
  (1, 1, 10, 90000, 92000, 0, 0, 0);

INSERT INTO bodovanie (id, seria, miesto, body) VALUES
  (1, 1, 1, 10),
  (2, 1, 2, 6),
  (3, 1, 3, 4),
  (4, 2, 1, 10),
  (5, 2, 2, 6),
  (6, 2, 3, 4);
