CREATE TABLE stkasyce (id INTEGER PRIMARY KEY, nrrap INTEGER, pozrap INTEGER, nkp INTEGER, nkw INTEGER, licz1 INTEGER, licz2 INTEGER, licz3 INTEGER, licz4 INTEGER);
INSERT INTO stkasyce VALUES (1, 0, 0, 0, 0, 0, 0, 0, 0);
CREATE TABLE startmag (id INTEGER PRIMARY KEY, pomeg INTEGER, tresc NVARCHAR(100), nrtpor NVARCHAR(10), jaka NVARCHAR(4000));
INSERT INTO startmag (pomeg, tresc, nrtpor, jaka) VALUES (6660001, 'filia', '000', '001');
INSERT INTO startmag (pomeg, tresc, nrtpor, jaka) VALUES (6660002, 'magazyn', '000', '01');
INSERT INTO startmag (pomeg, tresc, nrtpor, jaka) VALUES (6660003, 'pacz', '000', 'pacz');
INSERT INTO startmag (pomeg, tresc, nrtpor, jaka) VALUES (6660006, 'prawaWpisywanie', '000', '1111111111111111111111111111');
INSERT INTO startmag (pomeg, tresc, nrtpor, jaka) VALUES (5000001, 'typPZ', '000', '');
INSERT INTO startmag (pomeg, tresc, nrtpor, jaka) VALUES (5000002, 'sciezkaPZ', '000', '');
CREATE TABLE zam (id INTEGER PRIMARY KEY, numer NVARCHAR(30), data DATETIME, terminzaplaty DATETIME, formaplatnosci NVARCHAR(1), sdow NVARCHAR(30), kod INTEGER, typdow NVARCHAR(5),
 nettoa DECIMAL(12,2), nettob DECIMAL(12,2), nettoc DECIMAL(12,2), nettod DECIMAL(12,2), nettoe DECIMAL(12,2),
 vata DECIMAL(12,2), vatb DECIMAL(12,2), vatc DECIMAL(12,2), vatd DECIMAL(12,2), vate DECIMAL(12,2),
 netto0 DECIMAL(12,2), nettoz DECIMAL(12,2), zaplata DECIMAL(12,2));
CREATE TABLE zam1 (id INTEGER PRIMARY KEY, idz INTEGER, idt INTEGER, ilosc DECIMAL(12,3), cena DECIMAL(12,2), upust DECIMAL(5,2));
CREATE TABLE towary (id INTEGER PRIMARY KEY, ind_typ NVARCHAR(20), nazw_mat NVARCHAR(100), nazw_mat2 NVARCHAR(100), pasek NVARCHAR(20), promocja NVARCHAR(10),
 ilosc DECIMAL(12,3), cena DECIMAL(12,2), wartosc DECIMAL(12,2), grupa NVARCHAR(20), grupa2 NVARCHAR(20), jm NVARCHAR(5), upust DECIMAL(5,2), vat NVARCHAR(1), nvat DECIMAL(5,2),
 cena1 DECIMAL(12,2), cena2 DECIMAL(12,2), cena3 DECIMAL(12,2), cena4 DECIMAL(12,2), gaz NVARCHAR(10), opis NVARCHAR(255), pako DECIMAL(12,3), sww NVARCHAR(20));
CREATE TABLE kontrahenci (id INTEGER PRIMARY KEY, kod INTEGER, kodplatnika INTEGER, nazwa NVARCHAR(100), nazwa1 NVARCHAR(100), nazwa2 NVARCHAR(100),
 miasto NVARCHAR(50), ulica NVARCHAR(100), kodpocztowy NVARCHAR(10), nip NVARCHAR(20), stzad DECIMAL(12,2));
CREATE TABLE doksetce (typ_dowodu NVARCHAR(5), nazwa_dok NVARCHAR(50), nazw_dok NVARCHAR(10));
INSERT INTO doksetce VALUES ('FV', 'Faktura VAT', 'FV');
CREATE TABLE pzopcje (typpz NVARCHAR(20), klucz NVARCHAR(50), wartosc NVARCHAR(255));
CREATE TABLE wystawca (nazwa NVARCHAR(100), nazwa1 NVARCHAR(100), nazwa2 NVARCHAR(100), miasto NVARCHAR(50), ulica NVARCHAR(100), kodpocztowy NVARCHAR(10),
 telefon NVARCHAR(30), nip NVARCHAR(20), konto NVARCHAR(40), bank NVARCHAR(100));
INSERT INTO wystawca VALUES ('', '', '', '', '', '', '', '', '', '');
