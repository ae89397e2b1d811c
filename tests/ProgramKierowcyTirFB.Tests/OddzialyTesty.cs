/*
 * Drives the branch window the way a user would, through the helpers in Pomocnicy. Each test
 * empties the shared test database with Baza.Wyczysc, inserts its rows and opens a new window. It
 * then clicks buttons with Okna.Kliknij, passing one answer for each dialog or message box the
 * click opens, and finally checks the grid or queries the database directly. The tests check that
 * edits stay in the window until btnOk, that a failed Ok keeps the window open with its changes,
 * and that btnAnuluj closes the window without writing anything.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ProgramKierowcyTirFB.OddzialyFIrmy;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace ProgramKierowcyTirFB.Tests
{
    public class OddzialyTesty : IDisposable
    {
        /// <summary>
        /// Holds the window of the current test. xUnit creates a new instance of this class for
        /// each test, so Dispose closes only that window.
        /// </summary>
        OddzialyFirmyOknoGlowne okno;

        /// <summary>
        /// Show makes the window visible, unlike the constructor alone. Okna.Obsluz only answers
        /// visible forms, and the tests read okno.Visible after Ok and Anuluj.
        /// </summary>
        OddzialyFirmyOknoGlowne Otworz()
        {
            okno = new OddzialyFirmyOknoGlowne();
            okno.Show();
            return okno;
        }

        public void Dispose()
        {
            okno?.Dispose();
        }

        /// <summary>
        /// Reads the private grid field by reflection, so the name must match the field exactly.
        /// </summary>
        DataGridView Siatka()
        {
            return Okna.Pole<DataGridView>(okno, "dgvOddzialy");
        }

        [Fact]
        public void Otwarcie_pokazuje_widoczne_oddzialy_z_polskimi_naglowkami()
        {
            Baza.Wyczysc();
            Baza.Oddzial(1, "Trans");
            // This branch has widocznosc 0, so Assert.Single below proves that hidden branches are
            // left out of the grid.
            Baza.Oddzial(2, "Ukryty", 0);

            Otworz();

            Assert.Equal("Trans", Assert.Single(Siatka().Rows.Cast<DataGridViewRow>()).Cells["nazwafirmy"].Value);
            string[] naglowki = Siatka().Columns.Cast<DataGridViewColumn>().Select(k => k.HeaderText).ToArray();
            // The header texts contain line breaks and are compared exactly, in column order.
            Assert.Equal(new[] { "Nazwa firmy", "NIP", "Numer\ntelefonu", "Numer\ntelefonu\nkomórkowego", "Imię pracownika", "Nazwisko pracownika", "Stanowisko w firmie", "Fax", "E-mail" }, naglowki);
        }

        [Fact]
        public void Dodaj_i_Ok_zapisuje_oddzial_z_adresem_a_puste_telefony_jako_null()
        {
            Baza.Wyczysc();
            // gen_id with step 0 reads the generator without advancing it, so the branch added
            // below is expected to get the next value.
            int nastepnyId = Convert.ToInt32(Baza.Wartosc("select gen_id(oddzialyfirmy_gen, 0) from rdb$database")) + 1;
            Otworz();

            // The answer fills the add dialog and sets DialogResult OK, which closes the modal
            // dialog and lets PerformClick return. The phone fields are left untouched.
            Okna.Kliknij(okno, "btnDodaj", dialog =>
            {
                Okna.Wpisz(dialog, "txtNazwaFirmy", "Nowa firma");
                Okna.Wpisz(dialog, "txtNipFirmy", "5250000000");
                Okna.Wpisz(dialog, "txtEmail", "a@b.pl");
                Okna.Wpisz(dialog, "txtUlica", "Polna");
                Okna.Wpisz(dialog, "txtNumerDomu", "3");
                Okna.Wpisz(dialog, "txtMiasto", "Poznań");
                dialog.DialogResult = DialogResult.OK;
            });
            // The new branch already shows in the grid, before anything has been written to the
            // database.
            Assert.Single(Siatka().Rows);
            Okna.Kliknij(okno, "btnOk");

            // Checks that the untouched phone fields are stored as NULL, not as empty strings, and
            // that the branch is saved as visible.
            Assert.Equal("Nowa firma", Baza.Wartosc("select nazwafirmy from oddzialyfirmy where oddzialid = @p0 and telefon is null and telefongsm is null and widocznosc = 1", nastepnyId));
            Assert.Equal("Poznań", Baza.Wartosc("select miasto from adres where oddzialid = @p0 and ulica = 'Polna' and adresid is not null", nastepnyId));
        }

        [Fact]
        public void Edytuj_otwiera_dialog_z_oddzialem_a_Ok_zapisuje_zmiany_oddzialu_i_adresow()
        {
            Baza.Wyczysc();
            Baza.Oddzial(1, "Trans");
            Baza.Adres(10, null, 1, "Gdańsk");
            Otworz();
            string nazwaWDialogu = null;

            Okna.Kliknij(okno, "btnEdytuj", dialog =>
            {
                // The name is read before it is changed, to prove the dialog opened with the
                // selected branch's data.
                nazwaWDialogu = dialog.Controls.Find("txtNazwaFirmy", true)[0].Text;
                Okna.Wpisz(dialog, "txtNazwaFirmy", "Trans II");
                Okna.Wpisz(dialog, "txtTelefon", "");
                DataGridView adresy = Okna.Pole<DataGridView>(dialog, "dgvAdresy");
                // Sets the address grid cells directly, then adds a row with btnDodajAdres. The
                // new row, index 1, is checked below to be saved as visible under branch 1.
                adresy.Rows[0].Cells["colMiasto"].Value = "Sopot";
                Okna.Pole<Button>(dialog, "btnDodajAdres").PerformClick();
                adresy.Rows[1].Cells["colUlica"].Value = "Krótka";
                // Clicks the dialog's own btnOk instead of setting DialogResult, so the dialog's
                // OK handling runs.
                Okna.Pole<Button>(dialog, "btnOk").PerformClick();
            });
            Okna.Kliknij(okno, "btnOk");

            Assert.Equal("Trans", nazwaWDialogu);
            Assert.Equal("Trans II", Baza.Wartosc("select nazwafirmy from oddzialyfirmy where oddzialid = 1 and telefon is null"));
            Assert.Equal("Sopot", Baza.Wartosc("select miasto from adres where adresid = 10"));
            // The value comes back as a short, so the expected value must be a short as well; an
            // int 1 would not be equal.
            Assert.Equal((short)1, Baza.Wartosc("select widocznosc from adres where oddzialid = 1 and ulica = 'Krótka'"));
        }

        [Fact]
        public void Edytuj_i_Usun_bez_oddzialow_pokazuja_komunikat()
        {
            Baza.Wyczysc();
            Otworz();
            string komunikat = null;
            // A single answer serves both clicks: it keeps the message box text and closes the
            // box.
            Action<Form> odczytaj = m => { komunikat = Okna.Komunikat(m); m.DialogResult = DialogResult.OK; };

            Okna.Kliknij(okno, "btnEdytuj", odczytaj);
            Assert.Equal("Brak oddziału do edycji", komunikat);

            Okna.Kliknij(okno, "btnUsuń", odczytaj);
            Assert.Equal("Brak oddziałów do usunięcia.", komunikat);
        }

        [Fact]
        public void Usun_po_potwierdzeniu_ukrywa_oddzial_a_Ok_zapisuje_widocznosc_0()
        {
            Baza.Wyczysc();
            Baza.Oddzial(1, "Trans");
            Otworz();

            // Confirms the deletion question.
            Okna.Kliknij(okno, "btnUsuń", m => m.DialogResult = DialogResult.OK);
            Assert.Empty(Siatka().Rows);
            Okna.Kliknij(okno, "btnOk");

            // Deleting only hides the branch: after Ok its row remains in the database with
            // widocznosc 0.
            Assert.Equal((short)0, Baza.Wartosc("select widocznosc from oddzialyfirmy where oddzialid = 1"));
        }

        [Fact]
        public void Nieudane_Ok_pokazuje_blad_i_zostawia_okno_a_kolejne_Ok_zapisuje_wszystkie_zmiany()
        {
            Baza.Wyczysc();
            Baza.Oddzial(1, "Trans");
            Baza.Adres(10, null, 1, "Gdańsk");
            Otworz();
            // The changes are made directly in the window's private DataSet and connection, as if
            // the user had edited the data.
            DataSet dane = Okna.Pole<DataSet>(okno, "DataSetOBJ");
            FbConnection polaczenie = Okna.Pole<FbConnection>(okno, "FbConnectionOBJ");
            string lancuch = polaczenie.ConnectionString;
            dane.Tables["Oddzialyfirmy"].Rows[0]["nazwafirmy"] = "Trans II";
            dane.Tables["Adres"].Rows[0]["miasto"] = "Sopot";

            // Połączenie się nie otwiera; potem adres usunięty w bazie w międzyczasie: oddział zapisany, adres nie, transakcja wycofana.
            polaczenie.ConnectionString = lancuch + ".brak";
            // Each failed Ok must show exactly one message box.
            Assert.Single(Okna.Kliknij(okno, "btnOk", m => m.DialogResult = DialogResult.OK));
            polaczenie.ConnectionString = lancuch;
            // With the address row gone, saving the changed address fails. The name check below
            // shows that the branch update, made earlier in the same transaction, was rolled back.
            Baza.Wartosc("delete from adres where adresid = 10");
            Assert.Single(Okna.Kliknij(okno, "btnOk", m => m.DialogResult = DialogResult.OK));
            Assert.True(okno.Visible);
            Assert.NotEqual(DialogResult.OK, okno.DialogResult);
            Assert.Equal("Trans", Baza.Wartosc("select nazwafirmy from oddzialyfirmy where oddzialid = 1"));

            // The address is put back with the same id, so the third Ok succeeds. This proves the
            // pending DataSet changes survived both failures.
            Baza.Adres(10, null, 1, "Gdańsk");
            Okna.Kliknij(okno, "btnOk");

            Assert.False(okno.Visible);
            Assert.Equal("Trans II", Baza.Wartosc("select nazwafirmy from oddzialyfirmy where oddzialid = 1"));
            Assert.Equal("Sopot", Baza.Wartosc("select miasto from adres where adresid = 10"));
        }

        [Fact]
        public void Anuluj_zamyka_okno_bez_zapisu()
        {
            Baza.Wyczysc();
            Otworz();

            Okna.Kliknij(okno, "btnDodaj", dialog =>
            {
                Okna.Wpisz(dialog, "txtNazwaFirmy", "Nie zapisana");
                dialog.DialogResult = DialogResult.OK;
            });
            Okna.Kliknij(okno, "btnAnuluj");

            Assert.False(okno.Visible);
            // Firebird's count(*) returns a 64-bit value, hence 0L.
            Assert.Equal(0L, Baza.Wartosc("select count(*) from oddzialyfirmy"));
        }
    }
}
