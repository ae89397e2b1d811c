/* Schemat bazy programu (Firebird 3). Nazwy bez cudzysłowów: Firebird zapisuje je wielkimi literami. */

create table kierowcy (
  kierowcaid integer not null primary key,
  imie varchar(50),
  nazwisko varchar(50),
  pesel varchar(11),
  numerprawajazdy varchar(30),
  numerdowoduosobistego varchar(30),
  numerpaszportu varchar(30),
  dataurodzenia date,
  datazatrudnienia date,
  widocznosc smallint
);

create table oddzialyfirmy (
  oddzialid integer not null primary key,
  nazwafirmy varchar(100),
  nipfirmy varchar(20),
  telefon varchar(30),
  telefongsm varchar(30),
  imieosobyupowaznionej varchar(50),
  nazwiskoosobyupowaznionej varchar(50),
  stanowiskowfirmie varchar(50),
  fax varchar(30),
  email varchar(60),
  widocznosc smallint
);

create table adres (
  adresid integer not null primary key,
  kierowcaid integer,
  oddzialid integer,
  ulica varchar(100),
  numerdomu varchar(10),
  numermieszkania varchar(10),
  kodpocztowy varchar(10),
  miasto varchar(60),
  panstwo varchar(60),
  widocznosc smallint
);

create table powodyniedyspozycji (
  idpowod integer not null primary key,
  powod varchar(200)
);

create table wydanezaswiadczenia (
  wydanezaswiadczenieid integer not null primary key,
  kierowcaid integer,
  oddzialid integer,
  idszablon integer,
  adresid integer,
  numerzaswiadczenia integer,
  numerzaswiadczeniarok integer,
  powod varchar(1000),
  miejscewystawienia varchar(60),
  poczatekniedyspozycji timestamp,
  koniecniedyspozycji timestamp,
  datawystawienia varchar(20),
  wydruk blob sub_type 0,
  widocznosc smallint
);

create table szablony (
  idszablon integer not null primary key,
  opis varchar(100),
  szablon blob sub_type 0
);

create table slownikjezykow (
  idjezyk integer not null primary key,
  jezyk varchar(30)
);

create table tekstbazowy (
  idtekst integer not null primary key,
  nazwazmiennej varchar(50)
);

create table tlumaczenia (
  idtlumaczenie integer not null primary key,
  idtekstbazowy integer,
  idjezyk integer,
  tekst varchar(300)
);

create generator oddzialyfirmy_gen;
create generator wydanezaswiadczenia_gen;
create generator adres_gen;

/* Okno oddziałów wstawia adresy bez adresid. */
set term ^ ;
create trigger adres_bi for adres active before insert position 0 as
begin
  if (new.adresid is null) then new.adresid = gen_id(adres_gen, 1);
end^
set term ; ^

commit;
