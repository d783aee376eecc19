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
INSERT INTO ulkekodlari (ulke, kod) VALUES ('ABD', '+1'), ('Almanya', '+49'), ('Arnavutluk', '+355'),
  ('Avustralya', '+61'), ('Avusturya', '+43'), ('Azerbaycan', '+994'), ('Belçika', '+32'),
  ('Birleşik Arap Emirlikleri', '+971'), ('Bosna-Hersek', '+387'), ('Brezilya', '+55'), ('Bulgaristan', '+359'),
  ('Cezayir', '+213'), ('Çekya', '+420'), ('Çin', '+86'), ('Danimarka', '+45'), ('Ermenistan', '+374'), ('Fas', '+212'),
  ('Finlandiya', '+358'), ('Fransa', '+33'), ('Güney Kore', '+82'), ('Gürcistan', '+995'), ('Hırvatistan', '+385'),
  ('Hindistan', '+91'), ('Hollanda', '+31'), ('Irak', '+964'), ('İngiltere', '+44'), ('İran', '+98'),
  ('İrlanda', '+353'), ('İspanya', '+34'), ('İsrail', '+972'), ('İsveç', '+46'), ('İsviçre', '+41'), ('İtalya', '+39'),
  ('Japonya', '+81'), ('Kanada', '+1'), ('Katar', '+974'), ('Kazakistan', '+7'), ('KKTC', '+90 392'),
  ('Kırgızistan', '+996'), ('Kosova', '+383'), ('Kuveyt', '+965'), ('Kuzey Makedonya', '+389'), ('Libya', '+218'),
  ('Lübnan', '+961'), ('Macaristan', '+36'), ('Mısır', '+20'), ('Norveç', '+47'), ('Özbekistan', '+998'),
  ('Pakistan', '+92'), ('Polonya', '+48'), ('Portekiz', '+351'), ('Romanya', '+40'), ('Rusya', '+7'),
  ('Sırbistan', '+381'), ('Suriye', '+963'), ('Suudi Arabistan', '+966'), ('Tunus', '+216'), ('Türkiye', '+90'),
  ('Türkmenistan', '+993'), ('Ukrayna', '+380'), ('Ürdün', '+962'), ('Yunanistan', '+30');
INSERT INTO sehirkodlari (sehir, kod) VALUES ('Adana', '322'), ('Adıyaman', '416'), ('Afyonkarahisar', '272'),
  ('Ağrı', '472'), ('Amasya', '358'), ('Ankara', '312'), ('Antalya', '242'), ('Artvin', '466'), ('Aydın', '256'),
  ('Balıkesir', '266'), ('Bilecik', '228'), ('Bingöl', '426'), ('Bitlis', '434'), ('Bolu', '374'), ('Burdur', '248'),
  ('Bursa', '224'), ('Çanakkale', '286'), ('Çankırı', '376'), ('Çorum', '364'), ('Denizli', '258'),
  ('Diyarbakır', '412'), ('Edirne', '284'), ('Elazığ', '424'), ('Erzincan', '446'), ('Erzurum', '442'),
  ('Eskişehir', '222'), ('Gaziantep', '342'), ('Giresun', '454'), ('Gümüşhane', '456'), ('Hakkari', '438'),
  ('Hatay', '326'), ('Isparta', '246'), ('Mersin', '324'), ('İstanbul (Avrupa)', '212'), ('İstanbul (Anadolu)', '216'),
  ('İzmir', '232'), ('Kars', '474'), ('Kastamonu', '366'), ('Kayseri', '352'), ('Kırklareli', '288'),
  ('Kırşehir', '386'), ('Kocaeli', '262'), ('Konya', '332'), ('Kütahya', '274'), ('Malatya', '422'), ('Manisa', '236'),
  ('Kahramanmaraş', '344'), ('Mardin', '482'), ('Muğla', '252'), ('Muş', '436'), ('Nevşehir', '384'), ('Niğde', '388'),
  ('Ordu', '452'), ('Rize', '464'), ('Sakarya', '264'), ('Samsun', '362'), ('Siirt', '484'), ('Sinop', '368'),
  ('Sivas', '346'), ('Tekirdağ', '282'), ('Tokat', '356'), ('Trabzon', '462'), ('Tunceli', '428'), ('Şanlıurfa', '414'),
  ('Uşak', '276'), ('Van', '432'), ('Yozgat', '354'), ('Zonguldak', '372'), ('Aksaray', '382'), ('Bayburt', '458'),
  ('Karaman', '338'), ('Kırıkkale', '318'), ('Batman', '488'), ('Şırnak', '486'), ('Bartın', '378'), ('Ardahan', '478'),
  ('Iğdır', '476'), ('Yalova', '226'), ('Karabük', '370'), ('Kilis', '348'), ('Osmaniye', '328'), ('Düzce', '380');
