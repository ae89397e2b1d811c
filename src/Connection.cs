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
            string coś = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Sokaris\Kierowcy\config.ini";

            if (System.IO.File.Exists(coś))
            {
                ObslugaINI inicjalizacja = new ObslugaINI(coś);
                string łańcuch = inicjalizacja.IniReadValue("DB", "Path");

                // The database path is appended unquoted, so a path containing a semicolon would
                // split the connection string.
                string connectionString = "server=localhost; user=sysdba; Password=masterkey; Database=" + łańcuch;

                return connectionString; 
            }
            else return "";
        }
    }
}
