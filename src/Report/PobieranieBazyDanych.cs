/*
 * Loads four Firebird tables into a new DataSet, each filled under its own table name through
 * adapters built by DataAdapterConstr on one shared connection. It then links the driver and
 * branch tables to the address table with two relations and returns the set.
 */
using System.Data;
using FastReport;
using FirebirdSql.Data.FirebirdClient;

namespace ProgramKierowcyTirFB.Report
{
    public class PobieranieBazyDanych
    {
        private DataSet DS;

        //connection string
        private string strConnection = Connection.getConnectionString();

        private FbConnection FbConnection;
        private FbDataAdapter FbdataAdapter;

        public PobieranieBazyDanych()
        {
        }

        public DataSet PobranieDanychZBazy()
        {
            // A new DataSet on every call keeps tables from piling up and keeps the relation names
            // from clashing, which would make Relations.Add throw.
            DS = new DataSet();
            DataAdapterConstr dataAdapterConstr = new DataAdapterConstr(); //constructor for dataAdapter

            // Połączenie z bazą z uwzględnienim ścieżki
            FbConnection = new FbConnection();
            // The connection is never opened here, because Fill opens a closed connection and
            // closes it again.
            FbConnection.ConnectionString = strConnection;

            // Pobranie kierowców
            FbdataAdapter = dataAdapterConstr.DataAdapterObjConstruct("select * from kierowcy;", FbConnection);
            FbdataAdapter.Fill(DS, "kierowcy");

            // Pobranie oddziałów firmy
            FbdataAdapter = dataAdapterConstr.DataAdapterObjConstruct("select * from oddzialyfirmy;", FbConnection);
            FbdataAdapter.Fill(DS, "oddzialyfirmy");

            // Pobranie adresu
            FbdataAdapter = dataAdapterConstr.DataAdapterObjConstruct("select * from adres;", FbConnection);
            FbdataAdapter.Fill(DS, "adres");

            // Pobranie powodów niedyspozycji
            FbdataAdapter = dataAdapterConstr.DataAdapterObjConstruct("select * from powodyniedyspozycji;", FbConnection);
            FbdataAdapter.Fill(DS, "powodyniedyspozycji");

            // By default this relation also adds constraints, so adding it throws if kierowcy has
            // repeated kierowcaid values or an adres row's non-null kierowcaid matches no driver.
            DataRelation relacja1 = new DataRelation("KierwocyAdresRelacja", DS.Tables["kierowcy"].Columns["kierowcaid"],
                DS.Tables["adres"].Columns["kierowcaid"]);
            DS.Relations.Add(relacja1);

            // The same checks apply to oddzialid, so an address row may point to a driver, a
            // branch, or neither.
            DataRelation relacja2 = new DataRelation("OddzialAdresRelacja", DS.Tables["oddzialyfirmy"].Columns["oddzialid"],
                DS.Tables["adres"].Columns["oddzialid"]);
            DS.Relations.Add(relacja2);

            return (DS);
        }
    }
}
