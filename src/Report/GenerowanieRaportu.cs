/*
 * Builds a printable certificate for a driver and stores the printed result back in the database.
 * It gathers the certificate row, its driver, company branch and address, one or two languages of
 * label texts and a stored report template from a Firebird database, fills a FastReport report
 * from them and saves the prepared output into the certificate row. GenerujReport drives the whole
 * path. It calls PobieranieDanychDlaReportu to load every table into one DataSet, then
 * SetParameterToReport to copy label texts into report parameters by fixed row position. The
 * certificate adapter is kept in a field, so the save-back only works after a fetch on the same
 * instance. All queries share one connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using System.Data.Common;
using FastReport;
using FastReport.Utils;

namespace ProgramKierowcyTirFB.Report
{
    class GenerowanieRaportu
    {
        private FbConnection fbConnection;
        /// <summary>
        /// Holds the adapter of the latest certificate query. GenerujReport calls Update on it to
        /// write the printed output back, so PobieranieDanychDlaReportu must have set it first.
        /// </summary>
        private FbDataAdapter fbda;
        private DataAdapterConstr daConstr;
        private DataSet ds;
        private FbCommand fbcommandObj;
        private FastReport.Report report;
        private object szablon;

        /// <summary>
        /// Read once per instance, when field initializers run before the constructor body, so a
        /// changed config.ini only affects objects created afterwards.
        /// </summary>
        private string connectionString = Connection.getConnectionString();

        public GenerowanieRaportu()
        {
            ds = new DataSet();
            fbConnection = new FbConnection(connectionString);
            daConstr = new DataAdapterConstr();
        }

        /// <summary>
        /// Loads into a fresh DataSet the tables wydanezaswiadczenie, kierowca, oddzialfirmy,
        /// adres, jezyki and szablon. The certificate row comes first because the driver, branch,
        /// address and template lookups all take their keys from its row 0, so an ID that matches
        /// no row makes those lookups throw. idJezykow needs at least two entries: index 0 is the
        /// first language, and 0 at index 1 means no second language.
        /// </summary>
        public DataSet PobieranieDanychDlaReportu(int IDRekordu, int[] idJezykow)
        {
            DataSet ds = new DataSet();//zbiór

            //dane do wydruku
            fbda = daConstr.DataAdapterObjConstruct("select * from wydanezaswiadczenia where wydanezaswiadczenieid = @1", fbConnection);
            FbParameter prm1 = new FbParameter("@1", IDRekordu);
            fbda.SelectCommand.Parameters.Add(prm1);
            fbda.Fill(ds, "wydanezaswiadczenie");

            //dane kierowcy
            FbDataAdapter fbdaKierowca = daConstr.DataAdapterObjConstruct("select kierowcaid, imie, nazwisko, numerprawajazdy, numerdowoduosobistego, numerpaszportu, dataurodzenia, datazatrudnienia from kierowcy where kierowcaid = @kierowcaid", fbConnection);
            fbdaKierowca.SelectCommand.Parameters.Add("@kierowcaid", ds.Tables["wydanezaswiadczenie"].Rows[0]["kierowcaid"]);
            fbdaKierowca.Fill(ds, "kierowca");

            //dane firmy
            FbDataAdapter fbdaOddzial = daConstr.DataAdapterObjConstruct("select oddzialid, nazwafirmy, coalesce(telefon, telefongsm) as telefon, fax, email, imieosobyupowaznionej, nazwiskoosobyupowaznionej, stanowiskowfirmie from oddzialyfirmy where oddzialid = @oddzialid", fbConnection);
            // coalesce puts the mobile number into telefon whenever the landline number is NULL.
            fbdaOddzial.SelectCommand.Parameters.Add("@oddzialid", ds.Tables["wydanezaswiadczenie"].Rows[0]["oddzialid"]);
            fbdaOddzial.Fill(ds, "oddzialfirmy");

            FbDataAdapter fbdaAdres, fbdaJezyki, fbdaSzablon;
            // The address query depends on the apartment number because SQL concatenation with
            // NULL yields NULL, which would blank the whole house number when there is no
            // apartment.
            if (BrakNumeruMieszkania(ds))
            {
                fbdaAdres = daConstr.DataAdapterObjConstructSelectOnly("select a.numerdomu as NumerAdres, a.ulica, a.miasto, a.kodpocztowy, a.panstwo from adres a where a.adresid = @adresid", fbConnection);
                fbdaAdres.SelectCommand.Parameters.Add("@adresid", ds.Tables["wydanezaswiadczenie"].Rows[0]["adresid"]);
                fbdaAdres.Fill(ds, "adres");
            }
            else
            {
                // Both branches alias the result as NumerAdres, so the report sees one column
                // either way. House 12 with apartment 4 gives '12/4', while the other branch gives
                // just '12'.
                fbdaAdres = daConstr.DataAdapterObjConstructSelectOnly("select a.numerdomu || '/' || a.numermieszkania as NumerAdres, a.ulica, a.miasto, a.kodpocztowy, a.panstwo from adres a where adresid = @adresid", fbConnection);
                fbdaAdres.SelectCommand.Parameters.Add("@adresid", ds.Tables["wydanezaswiadczenie"].Rows[0]["adresid"]);
                fbdaAdres.Fill(ds, "adres");
            }

            //tłumaczenia dwóch języków
            if (idJezykow[1] != 0)
            {
                // The languages are chosen in the join conditions, so every base text keeps its
                // row (a missing translation gives NULL) and the row positions used later hold.
                fbdaJezyki = daConstr.DataAdapterObjConstructSelectOnly(
                            @"select tb.nazwazmiennej ,A.tekst as jezyk1, B.tekst as jezyk2 from tekstbazowy tb 
                            left join tlumaczenia A on A.idtekstbazowy = tb.idtekst and A.idjezyk = @idjezyk1 
                            left join tlumaczenia B on B.idtekstbazowy = tb.idtekst and B.idjezyk = @idjezyk2 
                            order by tb.idtekst", fbConnection);
                // The two-language query yields both jezyk1 and jezyk2, and
                // AddParameterToReportSecondLanguage later tests for the presence of jezyk2.
                fbdaJezyki.SelectCommand.Parameters.Add("@idjezyk1", idJezykow[0]);
                fbdaJezyki.SelectCommand.Parameters.Add("@idjezyk2", idJezykow[1]);
                fbdaJezyki.Fill(ds, "jezyki");
            }
            else //tlumaczenia jednego jezyka
            {
                // The single-language query produces no jezyk2 column, so every second-language
                // parameter ends up null.
                fbdaJezyki = daConstr.DataAdapterObjConstructSelectOnly(
                    @"select tb.nazwazmiennej ,A.tekst as jezyk1 from tekstbazowy tb 
                    left join tlumaczenia A on A.idtekstbazowy = tb.idtekst and A.idjezyk = @idjezyk1 
                    order by tb.idtekst", fbConnection);
                fbdaJezyki.SelectCommand.Parameters.Add("@idjezyk1", idJezykow[0]);
                fbdaJezyki.Fill(ds, "jezyki");
            }


            // Built with DataAdapterObjConstruct rather than the select-only variant, like the
            // certificate query.
            fbdaSzablon = daConstr.DataAdapterObjConstruct("select * from szablony where idszablon = @idszablon", fbConnection);
            // The template key comes from the certificate row, so each certificate prints with the
            // template it references.
            fbdaSzablon.SelectCommand.Parameters.Add("@idszablon", ds.Tables["wydanezaswiadczenie"].Rows[0]["idszablon"]);
            fbdaSzablon.Fill(ds, "szablon");

            return ds;
        }

        public void GenerujReport(int IDZaświadczenia, int[] idJezykow, bool PokazRaport)
        {
            DataSet dataSet = PobieranieDanychDlaReportu(IDZaświadczenia, idJezykow);

            report = new FastReport.Report();
            // The template is a binary blob in column szablon, loaded from memory. The cast needs
            // a byte array, so a NULL template throws here.
            Stream strumień = new MemoryStream((byte[])dataSet.Tables["szablon"].Rows[0]["szablon"]);
            report.Load(strumień);

            report.RegisterData(dataSet, "ds");
            // The template must contain a band named data1. Otherwise the as-cast yields null and
            // setting DataSource throws.
            DataBand db = report.FindObject("data1") as DataBand;
            db.DataSource = report.GetDataSource("ds");


            // Parameters are set after data registration and before Prepare, which renders the
            // pages with the values set at that point.
            SetParameterToReport(report, dataSet);

            report.Prepare();

            MemoryStream strumMem = new MemoryStream();
            report.SavePrepared(strumMem);
            // The prepared report, not the template, is serialized into the wydruk column. Update
            // then writes that changed row back through the adapter held in fbda.
            dataSet.Tables["wydanezaswiadczenie"].Rows[0]["wydruk"] = strumMem.ToArray();
            fbda.Update(dataSet, "wydanezaswiadczenie");

            // Saving happens before display, so the stored copy exists whether or not PokazRaport
            // is true.
            if (PokazRaport)
                report.ShowPrepared();
        }

        /// <summary>
        /// Copies label texts into parameters by row position in jezyki, which is ordered by
        /// idtekst. Rows 0–11 and 15–26 map to fixed labels, and rows 12–14 are held for the
        /// identity-document label chosen below. Inserting or reordering base texts shifts every
        /// position.
        /// </summary>
        private void SetParameterToReport(FastReport.Report reportForm, DataSet dataSet)
        {
            // ToString turns a missing translation (DBNull from the left join) into an empty
            // string, so an untranslated label prints blank.
            reportForm.SetParameterValue("tytul1", dataSet.Tables["jezyki"].Rows[0]["jezyk1"].ToString());
            reportForm.SetParameterValue("infoA1", dataSet.Tables["jezyki"].Rows[24]["jezyk1"].ToString());
            reportForm.SetParameterValue("infoB1", dataSet.Tables["jezyki"].Rows[25]["jezyk1"].ToString());
            reportForm.SetParameterValue("infoC1", dataSet.Tables["jezyki"].Rows[26]["jezyk1"].ToString());
            reportForm.SetParameterValue("przezPrzedsiebiorce1", dataSet.Tables["jezyki"].Rows[1]["jezyk1"].ToString());
            reportForm.SetParameterValue("nazwaPrzedsiebiorstwa1", dataSet.Tables["jezyki"].Rows[2]["jezyk1"].ToString());
            reportForm.SetParameterValue("daneAdresowe1", dataSet.Tables["jezyki"].Rows[3]["jezyk1"].ToString());
            reportForm.SetParameterValue("nrTel1", dataSet.Tables["jezyki"].Rows[4]["jezyk1"].ToString());
            reportForm.SetParameterValue("nrFax1", dataSet.Tables["jezyki"].Rows[5]["jezyk1"].ToString());
            reportForm.SetParameterValue("email1", dataSet.Tables["jezyki"].Rows[6]["jezyk1"].ToString());
            reportForm.SetParameterValue("nizejPodpisany1", dataSet.Tables["jezyki"].Rows[7]["jezyk1"].ToString());
            reportForm.SetParameterValue("imieNazwisko1", dataSet.Tables["jezyki"].Rows[8]["jezyk1"].ToString());
            reportForm.SetParameterValue("stanowisko1", dataSet.Tables["jezyki"].Rows[9]["jezyk1"].ToString());
            reportForm.SetParameterValue("oswiadczamZeKierowca1", dataSet.Tables["jezyki"].Rows[10]["jezyk1"].ToString());
            reportForm.SetParameterValue("dataUrodzenia1", dataSet.Tables["jezyki"].Rows[11]["jezyk1"].ToString());
            reportForm.SetParameterValue("dataZatrudnienia1", dataSet.Tables["jezyki"].Rows[15]["jezyk1"].ToString());
            reportForm.SetParameterValue("wOkresie1", dataSet.Tables["jezyki"].Rows[16]["jezyk1"].ToString());
            reportForm.SetParameterValue("od1", dataSet.Tables["jezyki"].Rows[17]["jezyk1"].ToString());
            reportForm.SetParameterValue("do1", dataSet.Tables["jezyki"].Rows[18]["jezyk1"].ToString());
            reportForm.SetParameterValue("miejscowosc1", dataSet.Tables["jezyki"].Rows[19]["jezyk1"].ToString());
            reportForm.SetParameterValue("data1", dataSet.Tables["jezyki"].Rows[20]["jezyk1"].ToString());
            reportForm.SetParameterValue("podpis1", dataSet.Tables["jezyki"].Rows[21]["jezyk1"].ToString());
            reportForm.SetParameterValue("jaJakoKierowca1", dataSet.Tables["jezyki"].Rows[22]["jezyk1"].ToString());
            reportForm.SetParameterValue("podpisKierowcy1", dataSet.Tables["jezyki"].Rows[23]["jezyk1"].ToString());

            // Each second-language parameter reads the same row position as its first-language
            // counterpart.
            AddParameterToReportSecondLanguage(reportForm, "tytul2", dataSet, 0);
            AddParameterToReportSecondLanguage(reportForm, "infoA2", dataSet, 24);
            AddParameterToReportSecondLanguage(reportForm, "infoB2", dataSet, 25);
            AddParameterToReportSecondLanguage(reportForm, "infoC2", dataSet, 26);
            AddParameterToReportSecondLanguage(reportForm, "przezPrzedsiebiorce2", dataSet, 1);
            AddParameterToReportSecondLanguage(reportForm, "nazwaPrzedsiebiorstwa2", dataSet, 2);
            AddParameterToReportSecondLanguage(reportForm, "daneAdresowe2", dataSet, 3);
            AddParameterToReportSecondLanguage(reportForm, "nrTel2", dataSet, 4);
            AddParameterToReportSecondLanguage(reportForm, "nrFax2", dataSet, 5);
            AddParameterToReportSecondLanguage(reportForm, "email2", dataSet, 6);
            AddParameterToReportSecondLanguage(reportForm, "nizejPodpisany2", dataSet, 7);
            AddParameterToReportSecondLanguage(reportForm, "imieNazwisko2", dataSet, 8);
            AddParameterToReportSecondLanguage(reportForm, "stanowisko2", dataSet, 9);
            AddParameterToReportSecondLanguage(reportForm, "oswiadczamZeKierowca2", dataSet, 10);
            AddParameterToReportSecondLanguage(reportForm, "dataUrodzenia2", dataSet, 11);
            AddParameterToReportSecondLanguage(reportForm, "dataZatrudnienia2", dataSet, 15);
            AddParameterToReportSecondLanguage(reportForm, "wOkresie2", dataSet, 16);
            AddParameterToReportSecondLanguage(reportForm, "od2", dataSet, 17);
            AddParameterToReportSecondLanguage(reportForm, "do2", dataSet, 18);
            AddParameterToReportSecondLanguage(reportForm, "miejscowosc2", dataSet, 19);
            AddParameterToReportSecondLanguage(reportForm, "data2", dataSet, 20);
            AddParameterToReportSecondLanguage(reportForm, "podpis2", dataSet, 21);
            AddParameterToReportSecondLanguage(reportForm, "jaJakoKierowca2", dataSet, 22);
            AddParameterToReportSecondLanguage(reportForm, "podpisKierowcy2", dataSet, 23);

            // One identity document is picked in priority order: driving licence, then ID card,
            // then passport, each with its label at row 12, 13 or 14. For example, a driver
            // without a licence number but with an ID card number gets that number and the row 13
            // label. If all three are NULL, neither numerIdentyfikacyjny nor the nrIdent
            // parameters are set.
            if (dataSet.Tables["kierowca"].Rows[0]["numerprawajazdy"] != DBNull.Value)
            {
                reportForm.SetParameterValue("numerIdentyfikacyjny", dataSet.Tables["kierowca"].Rows[0]["numerprawajazdy"]);
                reportForm.SetParameterValue("nrIdent1", dataSet.Tables["jezyki"].Rows[12]["jezyk1"].ToString());

                AddParameterToReportSecondLanguage(reportForm, "nrIdent2", dataSet, 12);
            }
            else
            {
                if (dataSet.Tables["kierowca"].Rows[0]["numerdowoduosobistego"] != DBNull.Value)
                {
                    reportForm.SetParameterValue("numerIdentyfikacyjny", dataSet.Tables["kierowca"].Rows[0]["numerdowoduosobistego"]);
                    reportForm.SetParameterValue("nrIdent1", dataSet.Tables["jezyki"].Rows[13]["jezyk1"].ToString());

                    AddParameterToReportSecondLanguage(reportForm, "nrIdent2", dataSet, 13);
                }
                else
                {
                    if (dataSet.Tables["kierowca"].Rows[0]["numerpaszportu"] != DBNull.Value)
                    {
                        reportForm.SetParameterValue("numerIdentyfikacyjny", dataSet.Tables["kierowca"].Rows[0]["numerpaszportu"]);
                        reportForm.SetParameterValue("nrIdent1", dataSet.Tables["jezyki"].Rows[14]["jezyk1"].ToString());

                        AddParameterToReportSecondLanguage(reportForm, "nrIdent2", dataSet, 14);
                    }
                }
            }
        }
        /// <summary>
        /// Sets a second-language parameter to the text at rowNr wrapped in parentheses, so a
        /// jezyk2 text Title becomes (Title). When the single-language query filled jezyki, the
        /// jezyk2 column is absent and the parameter is set to null instead.
        /// </summary>
        private void AddParameterToReportSecondLanguage(FastReport.Report reportForm, string paramName, DataSet dataSet, int rowNr)
        {
            if (dataSet.Tables["jezyki"].Columns.Contains("jezyk2"))
            {
                reportForm.SetParameterValue(paramName, "(" + dataSet.Tables["jezyki"].Rows[rowNr]["jezyk2"].ToString() + ")");
            }
            else
            {
                reportForm.SetParameterValue(paramName, null);
            }
        }

        /// <summary>
        /// Queries the apartment number of the certificate's address directly and returns true when
        /// it is NULL or empty. DBNull.ToString gives an empty string, so both cases take the same
        /// branch.
        /// </summary>
        private bool BrakNumeruMieszkania(DataSet dataSet)
        {
            FbCommand komenda = new FbCommand("select a.numermieszkania from adres a where a.adresid = @p1", fbConnection);
            FbParameter p1 = new FbParameter("@p1", dataSet.Tables["wydanezaswiadczenie"].Rows[0]["adresid"]);
            komenda.Parameters.Add(p1);
            // ExecuteScalar needs an open connection, whereas the adapters' Fill opens and closes
            // a closed connection itself. Closing right after leaves the connection closed again
            // for the later Fill calls.
            fbConnection.Open();
            object wartNumerMieszkania = komenda.ExecuteScalar();
            fbConnection.Close();

            if (wartNumerMieszkania.ToString() == "")
                return true;
            else
                return false;
        }
    }
}
