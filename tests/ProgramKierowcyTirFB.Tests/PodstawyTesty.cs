/*
 * Tests the program's basic helpers one at a time. These are the INI file class, the connection
 * string read from config.ini under XDG_CONFIG_HOME, the data adapter builder, and the loading of
 * all tables with their relations. The database tests use the shared test database through Baza.
 */
using System;
using System.Data;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using ProgramKierowcyTirFB.Report;
using Xunit;

namespace ProgramKierowcyTirFB.Tests
{
    public class PodstawyTesty
    {
        [Fact]
        public void ObslugaINI_zapisuje_i_odczytuje_wartosc_a_brak_klucza_daje_pusty_tekst()
        {
            // A unique file name in the temp folder, so runs do not share INI contents.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            ObslugaINI ini = new ObslugaINI(plik);

            ini.IniWriteValue("DB", "Path", "/tmp/a.fdb");
            ini.IniWriteValue("Inne", "Klucz", "x");
            // The section and key differ from the first write only in letter case, and the read
            // below returns this later value. So the write replaced the first entry rather than
            // adding a second one.
            ini.IniWriteValue("db", "PATH", "/tmp/b.fdb");

            Assert.Equal("/tmp/b.fdb", ini.IniReadValue("DB", "Path"));
            Assert.Equal("x", ini.IniReadValue("Inne", "Klucz"));
            Assert.Equal("", ini.IniReadValue("DB", "Brak"));
        }

        [Fact]
        public void Connection_podaje_sciezke_uzytkownika_i_haslo_z_config_ini_a_bez_pliku_pusty_tekst()
        {
            // The old value is restored in finally because Baza also reads the database settings
            // through Connection.getConnectionString and this variable.
            string katalog = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string inny = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(inny, "Sokaris/Kierowcy"));
            File.WriteAllText(Path.Combine(inny, "Sokaris/Kierowcy/config.ini"), "[DB]\nPath=/tmp/a.fdb\nUser=jan\nPassword=tajne\n");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", inny);
            try
            {
                Assert.Equal("server=localhost; user=jan; Password=tajne; Database=/tmp/a.fdb", Connection.getConnectionString());

                Directory.Delete(inny, true);
                // With the directory deleted the config file is missing, and the result is an
                // empty string rather than an exception.
                Assert.Equal("", Connection.getConnectionString());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", katalog);
            }
        }

        [Fact]
        public void DataAdapterConstr_zapisuje_zmieniony_wiersz_a_SelectOnly_nie_ma_polecen_zmian()
        {
            Baza.Wyczysc();
            Baza.Kierowca(1);
            // The connection is not opened here; the adapter's Fill and Update open and close it
            // as needed.
            FbConnection polaczenie = new FbConnection(Connection.getConnectionString());
            DataAdapterConstr konstruktor = new DataAdapterConstr();

            FbDataAdapter adapter = konstruktor.DataAdapterObjConstruct("select * from kierowcy", polaczenie);
            DataTable tabela = new DataTable();
            adapter.Fill(tabela);
            tabela.Rows[0]["imie"] = "Adam";
            adapter.Update(tabela);
            Assert.Equal("Adam", Baza.Wartosc("select imie from kierowcy where kierowcaid = 1"));

            FbDataAdapter tylkoOdczyt = konstruktor.DataAdapterObjConstructSelectOnly("select * from kierowcy", polaczenie);
            // A select-only adapter has no insert, update or delete command, so calling Update
            // with changed rows could not save them.
            Assert.Null(tylkoOdczyt.InsertCommand);
            Assert.Null(tylkoOdczyt.UpdateCommand);
            Assert.Null(tylkoOdczyt.DeleteCommand);
        }

        [Fact]
        public void PobranieDanychZBazy_laczy_adresy_z_kierowca_i_z_oddzialem()
        {
            Baza.Wyczysc();
            Baza.Kierowca(1);
            Baza.Oddzial(2, "Trans");
            Baza.Adres(10, 1, null, "Łódź");
            Baza.Adres(11, null, 2, "Gdańsk");

            DataSet ds = new PobieranieBazyDanych().PobranieDanychZBazy();

            // The 6 reasons come from a dictionary table that Wyczysc leaves in place.
            Assert.Equal(6, ds.Tables["powodyniedyspozycji"].Rows.Count);
            // The relation names must match those that PobranieDanychZBazy defines, spelling
            // included.
            DataRow[] adresKierowcy = ds.Tables["kierowcy"].Rows[0].GetChildRows("KierwocyAdresRelacja");
            DataRow[] adresOddzialu = ds.Tables["oddzialyfirmy"].Rows[0].GetChildRows("OddzialAdresRelacja");
            Assert.Equal("Łódź", Assert.Single(adresKierowcy)["miasto"]);
            Assert.Equal("Gdańsk", Assert.Single(adresOddzialu)["miasto"]);
        }
    }
}
