// Zastępnik FastReport (stand-in): pasmo danych szablonu.
using System.Data;

namespace FastReport
{
    /// <summary>
    /// Pasmo danych: drukowane raz na każdy wiersz źródła, raz gdy źródła nie ma.
    /// </summary>
    public class DataBand
    {
        public DataTable DataSource { get; set; }
    }
}
