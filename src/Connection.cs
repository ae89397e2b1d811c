using System;
using FirebirdSql.Data.FirebirdClient;

namespace ProgramKierowcyTirFB
{
    /// <summary>
    /// Zdarzenia dotyczące połączenia z bazą danych firebird.
    /// </summary>
    static class Connection
    {
        public static string getConnectionString()
        {
            // The config file sits in the per-user roaming profile, so each Windows user needs
            // their own copy.
            string ścieżkaPliku = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Sokaris\Kierowcy\config.ini";

            if (System.IO.File.Exists(ścieżkaPliku))
            {
                ObslugaINI inicjalizacja = new ObslugaINI(ścieżkaPliku);
                string ścieżkaBazy = inicjalizacja.IniReadValue("DB", "Path");
                // Użytkownik i hasło bazy też z config.ini, nie z kodu programu.
                string użytkownik = inicjalizacja.IniReadValue("DB", "User");
                string hasło = inicjalizacja.IniReadValue("DB", "Password");

                // The database path is appended unquoted, so a path containing a semicolon would
                // split the connection string.
                return "server=localhost; user=" + użytkownik + "; Password=" + hasło + "; Database=" + ścieżkaBazy;
            }
            else return "";
        }
    }
}
