/*
 * Tests the certificate window and the saving and printing of certificates. The constructor, which
 * xUnit runs before every test, empties the database and adds one visible branch with one address
 * in Gdańsk, flat 12; tests add a driver when they need one. Clicking btnGenerujRaport shows the
 * licence dialog and saves nothing, so Zapisz calls the private methods DaneDlaNowegoZaswiadczenia
 * and CheckLanguage by reflection and passes their results to GenerujReport. The printout is read
 * back from the wydruk column as the XML that Report.SavePrepared writes, and its texts are
 * searched.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ProgramKierowcyTirFB.Report;
using Xunit;

namespace ProgramKierowcyTirFB.Tests
{
    public class ZaswiadczeniaTesty : IDisposable
    {
        GenerowanieRaportuForm okno;

        public ZaswiadczeniaTesty()
        {
            Baza.Wyczysc();
            Baza.Oddzial(1, "Trans");
            Baza.Adres(10, null, 1, "Gdańsk", "12");
        }

        /// <summary>
        /// Disposes any earlier window first, so a test can reopen the window to see values
        /// reloaded from the database.
        /// </summary>
        GenerowanieRaportuForm Otworz()
        {
            okno?.Dispose();
            okno = new GenerowanieRaportuForm();
            okno.Show();
            return okno;
        }

        public void Dispose()
        {
            okno?.Dispose();
        }

        T Pole<T>(string nazwa)
        {
            return Okna.Pole<T>(okno, nazwa);
        }

        /// <summary>
        /// Zapis zaświadczenia za sprawdzeniem daty, tak jak robi to btnGenerujRaport_Click.
        /// </summary>
        int Zapisz(bool pokazRaport = false)
        {
            // Returns the new certificate id; the tests at the end show it returns 0 when the
            // number is invalid or the insert fails.
            int id = (int)Okna.Wywolaj(okno, "DaneDlaNowegoZaswiadczenia");
            // With pokazRaport true the preview form blocks until it is closed, so that call must
            // run inside Okna.Obsluz.
            new GenerowanieRaportu().GenerujReport(id, (int[])Okna.Wywolaj(okno, "CheckLanguage"), pokazRaport);
            return id;
        }

        string Wydruk(int id)
        {
            // The stored bytes are UTF-8 XML that may begin with a byte order mark, which
            // XElement.Parse would reject, so the mark is trimmed.
            XElement wydruk = XElement.Parse(System.Text.Encoding.UTF8.GetString((byte[])Baza.Wartosc("select wydruk from wydanezaswiadczenia where wydanezaswiadczenieid = @p0", id)).TrimStart('\uFEFF'));
            // The texts are joined in page and band order, so one Contains check can span
            // neighbouring texts.
            return string.Join("\n", wydruk.Descendants("Text").Select(t => t.Value));
        }

        [Fact]
        public void Otwarcie_wypelnia_listy_numer_rok_okres_i_miejsce()
        {
            Baza.Kierowca(1);
            Otworz();

            Assert.Equal("Piotr Zieliński, PESEL: 80010112345", Pole<ComboBox>("cmbKierowca").Text);
            Assert.Equal("Trans - Gdańsk, ul. Długa", Pole<ComboBox>("cmbOddzialFirmy").Text);
            // 6 reasons from the dictionary table and 3 languages for the first choice.
            Assert.Equal(6, Pole<ComboBox>("cmbPowodNiedyspozycji").Items.Count);
            Assert.Equal(3, Pole<ComboBox>("cmbJPierwszy").Items.Count);
            Assert.Equal("1", Pole<TextBox>("txtNumerZaswiadczenia").Text);
            Assert.Equal(DateTime.Today.Year.ToString(), Pole<Label>("lblRok").Text);
            Assert.Equal(DateTime.Today, Pole<DateTimePicker>("dtpPoczatekNiedyspozycji").Value);
            // The default period runs 14 days from today.
            Assert.Equal(DateTime.Today.AddDays(14), Pole<DateTimePicker>("dtpKoniecNiedyspozycji").Value);
            // The place of issue defaults to the city of the branch address.
            Assert.Equal("Gdańsk", Pole<TextBox>("txtMiejsceWydania").Text);

            Baza.Wartosc("insert into wydanezaswiadczenia (wydanezaswiadczenieid, numerzaswiadczenia) values (1, 7)");
            Otworz();
            // With a stored certificate numbered 7 the next proposed number is 8; with none it is
            // 1.
            Assert.Equal("8", Pole<TextBox>("txtNumerZaswiadczenia").Text);
        }

        [Fact]
        public void Wpisz_recznie_wlacza_pole_numeru_i_miejsca()
        {
            Otworz();

            Pole<CheckBox>("cbWpiszNumer").Checked = true;
            Pole<CheckBox>("cbMiejsceWydania").Checked = true;

            // Both fields start disabled; ticking the matching checkbox enables them.
            Assert.True(Pole<TextBox>("txtNumerZaswiadczenia").Enabled);
            Assert.True(Pole<TextBox>("txtMiejsceWydania").Enabled);
        }

        [Fact]
        public void Drugi_jezyk_to_wszystkie_procz_pierwszego()
        {
            Otworz();
            ComboBox pierwszy = Pole<ComboBox>("cmbJPierwszy"), drugi = Pole<ComboBox>("cmbJDrugi");

            Okna.Wejdz(drugi);
            // The second list is filled when it is entered, from whatever the first list holds at
            // that moment.
            Assert.Equal(new[] { "angielski", "niemiecki" }, drugi.Items.Cast<object>().Select(drugi.GetItemText));

            Okna.Wejdz(pierwszy);
            pierwszy.SelectedIndex = 1;
            Assert.Equal(new[] { 2, 0 }, (int[])Okna.Wywolaj(okno, "CheckLanguage"));
            // After the first language changes, the second list is refilled only on the next
            // Enter.
            Okna.Wejdz(drugi);
            Assert.Equal(new[] { "polski", "niemiecki" }, drugi.Items.Cast<object>().Select(drugi.GetItemText));
        }

        [Fact]
        public void Zapisz_pokazuje_okno_licencji_i_nic_nie_zapisuje()
        {
            Baza.Kierowca(1);
            Otworz();

            // Single proves that exactly one dialog appears, and the checks below show it is the
            // licence form and no row is saved.
            Form licencja = Okna.Kliknij(okno, "btnGenerujRaport", d => d.DialogResult = DialogResult.OK).Single();

            Assert.IsType<LicencjaDataForm>(licencja);
            Assert.Equal(0L, Baza.Wartosc("select count(*) from wydanezaswiadczenia"));
        }

        [Fact]
        public void Zapis_wstawia_zaswiadczenie_i_zapisuje_wydruk_w_jednym_jezyku()
        {
            Baza.Kierowca(1);
            int nastepnyId = Convert.ToInt32(Baza.Wartosc("select gen_id(wydanezaswiadczenia_gen, 0) from rdb$database")) + 1;
            Otworz();
            // Index 1 of the reasons is 'urlop wypoczynkowy', as the query below expects.
            Pole<ComboBox>("cmbPowodNiedyspozycji").SelectedIndex = 1;

            int id = Zapisz();

            Assert.Equal(nastepnyId, id);
            Assert.Equal(1L, Baza.Wartosc(@"select count(*) from wydanezaswiadczenia where kierowcaid = 1 and oddzialid = 1 and adresid = 10
                and idszablon = 1 and powod = 'urlop wypoczynkowy' and numerzaswiadczenia = 1 and numerzaswiadczeniarok = @p0
                and miejscewystawienia = 'Gdańsk' and datawystawienia = @p1 and poczatekniedyspozycji = @p2 and koniecniedyspozycji = @p3 and widocznosc = 1",
                DateTime.Today.Year, DateTime.Today.ToShortDateString(), DateTime.Today, DateTime.Today.AddDays(14)));
            string wydruk = Wydruk(id);
            Assert.Contains("Zaświadczenie o niekierowaniu pojazdem  Nr 1/" + DateTime.Today.Year, wydruk);
            Assert.Contains("Nazwa przedsiębiorstwa : Trans", wydruk);
            // With one language the printout contains no parentheses at all, because translations
            // are only added in parentheses.
            Assert.DoesNotContain("(", wydruk);
        }

        [Fact]
        public void Zapis_w_dwoch_jezykach_daje_drugi_w_nawiasach_i_pokazuje_podglad()
        {
            Baza.Kierowca(1);
            Otworz();
            // Entering the second list is enough to make the save use a second language, printed
            // in parentheses after each Polish text.
            Okna.Wejdz(Pole<ComboBox>("cmbJDrugi"));
            string podglad = null;

            // The preview's first control is the text box that holds all texts of the printout.
            Okna.Obsluz(() => Zapisz(true), p => { podglad = p.Controls[0].Text; p.DialogResult = DialogResult.OK; });

            Assert.Contains("Zaświadczenie o niekierowaniu pojazdem (Certificate of not driving a vehicle)", podglad);
            Assert.Contains("Numer prawa jazdy (Driving licence number): PJ123", podglad);
        }

        [Fact]
        public void Tekst_bez_tlumaczenia_nie_przesuwa_pozostalych_tekstow_wydruku()
        {
            Baza.Kierowca(1);
            // Removing one translation checks that the texts after it still get their own
            // translations instead of shifting by one. The finally block restores the same row so
            // later tests see the full dictionary.
            Baza.Wartosc("delete from tlumaczenia where idtlumaczenie = 4");
            try
            {
                Otworz();
                string jedenJezyk = Wydruk(Zapisz());
                Otworz();
                Okna.Wejdz(Pole<ComboBox>("cmbJDrugi"));
                string dwaJezyki = Wydruk(Zapisz());

                Assert.Contains("Nazwa przedsiębiorstwa : Trans", jedenJezyk);
                Assert.Contains("Nazwa przedsiębiorstwa (Name of the undertaking): Trans", dwaJezyki);
            }
            finally
            {
                Baza.Wartosc("insert into tlumaczenia values (4, 2, 1, 'Wypełnia przedsiębiorstwo')");
            }
        }

        [Theory]
        [InlineData("PJ1", "DO1", "PA1", "12", "Numer prawa jazdy : PJ1", "Długa 5/12,")]
        [InlineData(null, "DO1", "PA1", null, "Numer dowodu osobistego : DO1", "Długa 5,")]
        [InlineData(null, null, "PA1", "12", "Numer paszportu : PA1", "Długa 5/12,")]
        public void Wydruk_podaje_pierwszy_dokument_kierowcy_i_numer_mieszkania(string prawoJazdy, string dowod, string paszport, string mieszkanie, string dokument, string adres)
        {
            // Updates every address, which here is only the seeded one.
            Baza.Wartosc("update adres set numermieszkania = @p0", mieszkanie);
            Baza.Kierowca(1, prawoJazdy, dowod, paszport);
            Otworz();

            string wydruk = Wydruk(Zapisz());

            // The printout names the driving licence if there is one, else the ID card, else the
            // passport. The flat number follows the house number after a slash only when it is
            // set.
            Assert.Contains(dokument, wydruk);
            Assert.Contains(adres, wydruk);
        }

        [Fact]
        public void Numer_wpisany_recznie_nie_liczba_daje_komunikat_i_brak_wiersza()
        {
            Baza.Kierowca(1);
            Otworz();
            Pole<CheckBox>("cbWpiszNumer").Checked = true;
            Pole<TextBox>("txtNumerZaswiadczenia").Text = "12a";
            string komunikat = null;
            int id = -1;

            // The invalid number produces a message box, which the answer reads and closes. The
            // method then returns 0 without inserting a row.
            Okna.Obsluz(() => id = (int)Okna.Wywolaj(okno, "DaneDlaNowegoZaswiadczenia"), m => { komunikat = Okna.Komunikat(m); m.DialogResult = DialogResult.OK; });

            Assert.Equal(0, id);
            Assert.Equal("Numer zaświadczenia musi być liczbą całkowitą !", komunikat);
            Assert.Equal(0L, Baza.Wartosc("select count(*) from wydanezaswiadczenia"));
        }

        [Fact]
        public void Zapis_odrzucony_przez_baze_daje_komunikat_i_brak_wiersza()
        {
            Baza.Kierowca(1);
            Otworz();
            // Identyfikator, który da generator, jest już zajęty.
            Baza.Wartosc("insert into wydanezaswiadczenia (wydanezaswiadczenieid) values (gen_id(wydanezaswiadczenia_gen, 0) + 1)");
            string komunikat = null;
            int id = -1;

            Okna.Obsluz(() => id = (int)Okna.Wywolaj(okno, "DaneDlaNowegoZaswiadczenia"), m => { komunikat = Okna.Komunikat(m); m.DialogResult = DialogResult.OK; });

            Assert.Equal(0, id);
            Assert.StartsWith("Zaświadczenie nie zostało zapisane.", komunikat);
            // Counting only rows with kierowcaid = 1 leaves out the blocking row, which has no
            // driver.
            Assert.Equal(0L, Baza.Wartosc("select count(*) from wydanezaswiadczenia where kierowcaid = 1"));
        }
    }
}
