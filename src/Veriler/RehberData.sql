-- Rehber veritabanı (RehberData.fkn): tablolar ve ilk kayıtlar.
CREATE TABLE kisiler (
  Kimlik INTEGER PRIMARY KEY AUTOINCREMENT,
  adi TEXT, soyadi TEXT, ceptel1 TEXT, ceptel2 TEXT, evtel TEXT, istel TEXT, faxno TEXT, meslegi TEXT,
  firma TEXT, tckimlik TEXT, dogumtarihi TEXT, email TEXT, websitesi TEXT, evadresi TEXT, isadresi TEXT,
  ekbilgiler TEXT, sigortano TEXT, msnadresi TEXT, memleketi TEXT, bankahesapno TEXT, takmaadi TEXT,
  grupadi TEXT, resim TEXT);
CREATE TABLE gruplar (id INTEGER PRIMARY KEY AUTOINCREMENT, grup TEXT);
CREATE TABLE giris (sifre TEXT, ipucu TEXT);
INSERT INTO giris (sifre, ipucu) VALUES ('123', '');
CREATE TABLE gorusmenotlari (id INTEGER PRIMARY KEY AUTOINCREMENT, rehberid TEXT, gorusulenkisi TEXT,
  gorusmetarihi TEXT, gorusmesaati TEXT, notlar TEXT);
CREATE TABLE hatirlatmalar (id INTEGER PRIMARY KEY AUTOINCREMENT, tarih TEXT, durum TEXT, turu TEXT, konu TEXT,
  aciklama TEXT);
CREATE TABLE ulkekodlari (ulke TEXT, kod TEXT);
CREATE TABLE sehirkodlari (sehir TEXT, kod TEXT);
