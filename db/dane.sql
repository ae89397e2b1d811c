/* Dane potrzebne do zaświadczenia: języki, teksty wzoru z tłumaczeniami, powody niedyspozycji i szablon wydruku. */
set names utf8;

insert into slownikjezykow values (1, 'polski');
insert into slownikjezykow values (2, 'angielski');
insert into slownikjezykow values (3, 'niemiecki');

/* Kolejność idtekst = pozycje wierszy czytane przez GenerowanieRaportu.SetParameterToReport. */
insert into tekstbazowy values (1, 'tytul');
insert into tekstbazowy values (2, 'przezPrzedsiebiorce');
insert into tekstbazowy values (3, 'nazwaPrzedsiebiorstwa');
insert into tekstbazowy values (4, 'daneAdresowe');
insert into tekstbazowy values (5, 'nrTel');
insert into tekstbazowy values (6, 'nrFax');
insert into tekstbazowy values (7, 'email');
insert into tekstbazowy values (8, 'nizejPodpisany');
insert into tekstbazowy values (9, 'imieNazwisko');
insert into tekstbazowy values (10, 'stanowisko');
insert into tekstbazowy values (11, 'oswiadczamZeKierowca');
insert into tekstbazowy values (12, 'dataUrodzenia');
insert into tekstbazowy values (13, 'nrPrawaJazdy');
insert into tekstbazowy values (14, 'nrDowoduOsobistego');
insert into tekstbazowy values (15, 'nrPaszportu');
insert into tekstbazowy values (16, 'dataZatrudnienia');
insert into tekstbazowy values (17, 'wOkresie');
insert into tekstbazowy values (18, 'od');
insert into tekstbazowy values (19, 'do');
insert into tekstbazowy values (20, 'miejscowosc');
insert into tekstbazowy values (21, 'data');
insert into tekstbazowy values (22, 'podpis');
insert into tekstbazowy values (23, 'jaJakoKierowca');
insert into tekstbazowy values (24, 'podpisKierowcy');
insert into tekstbazowy values (25, 'infoA');
insert into tekstbazowy values (26, 'infoB');
insert into tekstbazowy values (27, 'infoC');

insert into tlumaczenia values (1, 1, 1, 'Zaświadczenie o niekierowaniu pojazdem');
insert into tlumaczenia values (2, 1, 2, 'Certificate of not driving a vehicle');
insert into tlumaczenia values (3, 1, 3, 'Bescheinigung über das Nichtführen eines Fahrzeugs');
insert into tlumaczenia values (4, 2, 1, 'Wypełnia przedsiębiorstwo');
insert into tlumaczenia values (5, 2, 2, 'To be filled in by the undertaking');
insert into tlumaczenia values (6, 2, 3, 'Vom Unternehmen auszufüllen');
insert into tlumaczenia values (7, 3, 1, 'Nazwa przedsiębiorstwa');
insert into tlumaczenia values (8, 3, 2, 'Name of the undertaking');
insert into tlumaczenia values (9, 3, 3, 'Name des Unternehmens');
insert into tlumaczenia values (10, 4, 1, 'Adres');
insert into tlumaczenia values (11, 4, 2, 'Address');
insert into tlumaczenia values (12, 4, 3, 'Anschrift');
insert into tlumaczenia values (13, 5, 1, 'Telefon');
insert into tlumaczenia values (14, 5, 2, 'Telephone');
insert into tlumaczenia values (15, 5, 3, 'Telefon');
insert into tlumaczenia values (16, 6, 1, 'Faks');
insert into tlumaczenia values (17, 6, 2, 'Fax');
insert into tlumaczenia values (18, 6, 3, 'Fax');
insert into tlumaczenia values (19, 7, 1, 'E-mail');
insert into tlumaczenia values (20, 7, 2, 'E-mail');
insert into tlumaczenia values (21, 7, 3, 'E-Mail');
insert into tlumaczenia values (22, 8, 1, 'Ja, niżej podpisany');
insert into tlumaczenia values (23, 8, 2, 'I, the undersigned');
insert into tlumaczenia values (24, 8, 3, 'Ich, der Unterzeichnende');
insert into tlumaczenia values (25, 9, 1, 'Imię i nazwisko');
insert into tlumaczenia values (26, 9, 2, 'Name and surname');
insert into tlumaczenia values (27, 9, 3, 'Vor- und Nachname');
insert into tlumaczenia values (28, 10, 1, 'Stanowisko w przedsiębiorstwie');
insert into tlumaczenia values (29, 10, 2, 'Position in the undertaking');
insert into tlumaczenia values (30, 10, 3, 'Stellung im Unternehmen');
insert into tlumaczenia values (31, 11, 1, 'oświadczam, że kierowca');
insert into tlumaczenia values (32, 11, 2, 'declare that the driver');
insert into tlumaczenia values (33, 11, 3, 'erkläre, dass der Fahrer');
insert into tlumaczenia values (34, 12, 1, 'Data urodzenia');
insert into tlumaczenia values (35, 12, 2, 'Date of birth');
insert into tlumaczenia values (36, 12, 3, 'Geburtsdatum');
insert into tlumaczenia values (37, 13, 1, 'Numer prawa jazdy');
insert into tlumaczenia values (38, 13, 2, 'Driving licence number');
insert into tlumaczenia values (39, 13, 3, 'Führerscheinnummer');
insert into tlumaczenia values (40, 14, 1, 'Numer dowodu osobistego');
insert into tlumaczenia values (41, 14, 2, 'Identity card number');
insert into tlumaczenia values (42, 14, 3, 'Personalausweisnummer');
insert into tlumaczenia values (43, 15, 1, 'Numer paszportu');
insert into tlumaczenia values (44, 15, 2, 'Passport number');
insert into tlumaczenia values (45, 15, 3, 'Reisepassnummer');
insert into tlumaczenia values (46, 16, 1, 'Data zatrudnienia');
insert into tlumaczenia values (47, 16, 2, 'Date of employment');
insert into tlumaczenia values (48, 16, 3, 'Beschäftigt seit');
insert into tlumaczenia values (49, 17, 1, 'w okresie');
insert into tlumaczenia values (50, 17, 2, 'for the period');
insert into tlumaczenia values (51, 17, 3, 'im Zeitraum');
insert into tlumaczenia values (52, 18, 1, 'od');
insert into tlumaczenia values (53, 18, 2, 'from');
insert into tlumaczenia values (54, 18, 3, 'vom');
insert into tlumaczenia values (55, 19, 1, 'do');
insert into tlumaczenia values (56, 19, 2, 'to');
insert into tlumaczenia values (57, 19, 3, 'bis');
insert into tlumaczenia values (58, 20, 1, 'Miejscowość');
insert into tlumaczenia values (59, 20, 2, 'Place');
insert into tlumaczenia values (60, 20, 3, 'Ort');
insert into tlumaczenia values (61, 21, 1, 'Data');
insert into tlumaczenia values (62, 21, 2, 'Date');
insert into tlumaczenia values (63, 21, 3, 'Datum');
insert into tlumaczenia values (64, 22, 1, 'Podpis');
insert into tlumaczenia values (65, 22, 2, 'Signature');
insert into tlumaczenia values (66, 22, 3, 'Unterschrift');
insert into tlumaczenia values (67, 23, 1, 'Ja, jako kierowca, potwierdzam powyższe');
insert into tlumaczenia values (68, 23, 2, 'I, as the driver, confirm the above');
insert into tlumaczenia values (69, 23, 3, 'Ich als Fahrer bestätige die obigen Angaben');
insert into tlumaczenia values (70, 24, 1, 'Podpis kierowcy');
insert into tlumaczenia values (71, 24, 2, 'Signature of the driver');
insert into tlumaczenia values (72, 24, 3, 'Unterschrift des Fahrers');
insert into tlumaczenia values (73, 25, 1, 'Wypełnić pismem maszynowym lub drukowanymi literami.');
insert into tlumaczenia values (74, 25, 2, 'To be typed or filled in in capital letters.');
insert into tlumaczenia values (75, 25, 3, 'Maschinell oder in Druckbuchstaben auszufüllen.');
insert into tlumaczenia values (76, 26, 1, 'Wypełnić przed rozpoczęciem przewozu.');
insert into tlumaczenia values (77, 26, 2, 'To be filled in before the journey.');
insert into tlumaczenia values (78, 26, 3, 'Vor Fahrtantritt auszufüllen.');
insert into tlumaczenia values (79, 27, 1, 'Oryginał zaświadczenia kierowca ma przy sobie w pojeździe.');
insert into tlumaczenia values (80, 27, 2, 'The driver keeps the original in the vehicle.');
insert into tlumaczenia values (81, 27, 3, 'Das Original führt der Fahrer im Fahrzeug mit.');

insert into powodyniedyspozycji values (1, 'zwolnienie chorobowe');
insert into powodyniedyspozycji values (2, 'urlop wypoczynkowy');
insert into powodyniedyspozycji values (3, 'urlop lub odpoczynek');
insert into powodyniedyspozycji values (4, 'prowadzenie pojazdu wyłączonego z zakresu przepisów UE o czasie prowadzenia pojazdu');
insert into powodyniedyspozycji values (5, 'wykonywanie innej pracy niż prowadzenie pojazdu');
insert into powodyniedyspozycji values (6, 'pozostawanie w gotowości');

/* Szablon zaświadczenia (.frx), zawsze idszablon 1. */
insert into szablony values (1, 'Zaświadczenie o niekierowaniu pojazdem', '<?xml version="1.0" encoding="utf-8"?>
<Report ReportInfo.Name="Zaswiadczenie o niekierowaniu pojazdem">
  <Dictionary>
    <Parameter Name="tytul1" DataType="System.String"/>
    <Parameter Name="tytul2" DataType="System.String"/>
    <Parameter Name="infoA1" DataType="System.String"/>
    <Parameter Name="infoA2" DataType="System.String"/>
    <Parameter Name="infoB1" DataType="System.String"/>
    <Parameter Name="infoB2" DataType="System.String"/>
    <Parameter Name="infoC1" DataType="System.String"/>
    <Parameter Name="infoC2" DataType="System.String"/>
    <Parameter Name="przezPrzedsiebiorce1" DataType="System.String"/>
    <Parameter Name="przezPrzedsiebiorce2" DataType="System.String"/>
    <Parameter Name="nazwaPrzedsiebiorstwa1" DataType="System.String"/>
    <Parameter Name="nazwaPrzedsiebiorstwa2" DataType="System.String"/>
    <Parameter Name="daneAdresowe1" DataType="System.String"/>
    <Parameter Name="daneAdresowe2" DataType="System.String"/>
    <Parameter Name="nrTel1" DataType="System.String"/>
    <Parameter Name="nrTel2" DataType="System.String"/>
    <Parameter Name="nrFax1" DataType="System.String"/>
    <Parameter Name="nrFax2" DataType="System.String"/>
    <Parameter Name="email1" DataType="System.String"/>
    <Parameter Name="email2" DataType="System.String"/>
    <Parameter Name="nizejPodpisany1" DataType="System.String"/>
    <Parameter Name="nizejPodpisany2" DataType="System.String"/>
    <Parameter Name="imieNazwisko1" DataType="System.String"/>
    <Parameter Name="imieNazwisko2" DataType="System.String"/>
    <Parameter Name="stanowisko1" DataType="System.String"/>
    <Parameter Name="stanowisko2" DataType="System.String"/>
    <Parameter Name="oswiadczamZeKierowca1" DataType="System.String"/>
    <Parameter Name="oswiadczamZeKierowca2" DataType="System.String"/>
    <Parameter Name="dataUrodzenia1" DataType="System.String"/>
    <Parameter Name="dataUrodzenia2" DataType="System.String"/>
    <Parameter Name="dataZatrudnienia1" DataType="System.String"/>
    <Parameter Name="dataZatrudnienia2" DataType="System.String"/>
    <Parameter Name="wOkresie1" DataType="System.String"/>
    <Parameter Name="wOkresie2" DataType="System.String"/>
    <Parameter Name="od1" DataType="System.String"/>
    <Parameter Name="od2" DataType="System.String"/>
    <Parameter Name="do1" DataType="System.String"/>
    <Parameter Name="do2" DataType="System.String"/>
    <Parameter Name="miejscowosc1" DataType="System.String"/>
    <Parameter Name="miejscowosc2" DataType="System.String"/>
    <Parameter Name="data1" DataType="System.String"/>
    <Parameter Name="data2" DataType="System.String"/>
    <Parameter Name="podpis1" DataType="System.String"/>
    <Parameter Name="podpis2" DataType="System.String"/>
    <Parameter Name="jaJakoKierowca1" DataType="System.String"/>
    <Parameter Name="jaJakoKierowca2" DataType="System.String"/>
    <Parameter Name="podpisKierowcy1" DataType="System.String"/>
    <Parameter Name="podpisKierowcy2" DataType="System.String"/>
    <Parameter Name="nrIdent1" DataType="System.String"/>
    <Parameter Name="nrIdent2" DataType="System.String"/>
    <Parameter Name="numerIdentyfikacyjny" DataType="System.String"/>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="132.3">
      <TextObject Name="Info" Width="718.2" Height="75.6" Text="[infoA1] [infoA2]&#13;&#10;[infoB1] [infoB2]&#13;&#10;[infoC1] [infoC2]"/>
      <TextObject Name="Tytul" Top="85.05" Width="718.2" Height="37.8" Text="[tytul1] [tytul2] Nr [wydanezaswiadczenie.numerzaswiadczenia]/[wydanezaswiadczenie.numerzaswiadczeniarok]" HorzAlign="Center" Font="Arial, 14pt, style=Bold"/>
    </ReportTitleBand>
    <DataBand Name="data1" Top="136.3" Width="718.2" Height="567.00">
      <TextObject Name="Przedsiebiorca" Top="0.00" Width="718.2" Height="28.35" Text="[przezPrzedsiebiorce1] [przezPrzedsiebiorce2]"/>
      <TextObject Name="Firma" Top="28.35" Width="718.2" Height="28.35" Text="[nazwaPrzedsiebiorstwa1] [nazwaPrzedsiebiorstwa2]: [oddzialfirmy.nazwafirmy]"/>
      <TextObject Name="Adres" Top="56.70" Width="718.2" Height="28.35" Text="[daneAdresowe1] [daneAdresowe2]: [adres.ulica] [adres.NumerAdres], [adres.kodpocztowy] [adres.miasto], [adres.panstwo]"/>
      <TextObject Name="Telefon" Top="85.05" Width="718.2" Height="28.35" Text="[nrTel1] [nrTel2]: [oddzialfirmy.telefon]"/>
      <TextObject Name="Fax" Top="113.40" Width="718.2" Height="28.35" Text="[nrFax1] [nrFax2]: [oddzialfirmy.fax]"/>
      <TextObject Name="Email" Top="141.75" Width="718.2" Height="28.35" Text="[email1] [email2]: [oddzialfirmy.email]"/>
      <TextObject Name="NizejPodpisany" Top="170.10" Width="718.2" Height="28.35" Text="[nizejPodpisany1] [nizejPodpisany2]"/>
      <TextObject Name="Osoba" Top="198.45" Width="718.2" Height="28.35" Text="[imieNazwisko1] [imieNazwisko2]: [oddzialfirmy.imieosobyupowaznionej] [oddzialfirmy.nazwiskoosobyupowaznionej]"/>
      <TextObject Name="Stanowisko" Top="226.80" Width="718.2" Height="28.35" Text="[stanowisko1] [stanowisko2]: [oddzialfirmy.stanowiskowfirmie]"/>
      <TextObject Name="Oswiadczam" Top="255.15" Width="718.2" Height="28.35" Text="[oswiadczamZeKierowca1] [oswiadczamZeKierowca2]"/>
      <TextObject Name="Kierowca" Top="283.50" Width="718.2" Height="28.35" Text="[imieNazwisko1] [imieNazwisko2]: [kierowca.imie] [kierowca.nazwisko]"/>
      <TextObject Name="DataUrodzenia" Top="311.85" Width="718.2" Height="28.35" Text="[dataUrodzenia1] [dataUrodzenia2]: [kierowca.dataurodzenia]"/>
      <TextObject Name="NrIdent" Top="340.20" Width="718.2" Height="28.35" Text="[nrIdent1] [nrIdent2]: [numerIdentyfikacyjny]"/>
      <TextObject Name="DataZatrudnienia" Top="368.55" Width="718.2" Height="28.35" Text="[dataZatrudnienia1] [dataZatrudnienia2]: [kierowca.datazatrudnienia]"/>
      <TextObject Name="Okres" Top="396.90" Width="718.2" Height="28.35" Text="[wOkresie1] [wOkresie2] [od1] [od2]: [wydanezaswiadczenie.poczatekniedyspozycji] [do1] [do2]: [wydanezaswiadczenie.koniecniedyspozycji]"/>
      <TextObject Name="Powod" Top="425.25" Width="718.2" Height="28.35" Text="[wydanezaswiadczenie.powod]"/>
      <TextObject Name="Miejsce" Top="453.60" Width="718.2" Height="28.35" Text="[miejscowosc1] [miejscowosc2]: [wydanezaswiadczenie.miejscewystawienia] [data1] [data2]: [wydanezaswiadczenie.datawystawienia]"/>
      <TextObject Name="Podpis" Top="481.95" Width="718.2" Height="28.35" Text="[podpis1] [podpis2]: ...................."/>
      <TextObject Name="JaJakoKierowca" Top="510.30" Width="718.2" Height="28.35" Text="[jaJakoKierowca1] [jaJakoKierowca2]"/>
      <TextObject Name="PodpisKierowcy" Top="538.65" Width="718.2" Height="28.35" Text="[podpisKierowcy1] [podpisKierowcy2]: ...................."/>
    </DataBand>
  </ReportPage>
</Report>');

commit;
