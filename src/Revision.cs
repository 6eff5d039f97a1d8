/*
 * Holds the version string and a newline-separated change note as public instance fields of a
 * Revision object.
 */
namespace LorreRa
{
    // Aenderungsvermerk: Version des Programms und seine Aenderungen
    public class Revision
    {
        public string sVersion = "1.0.0";

        public string sAenderungen =
            "1.0.0: Konfigurator baut mit dem dotnet SDK (net48) und laeuft unter Mono;\n" +
            "       serielle Verbindung, Schaltverhalten, Simulation, Dateien, Sprachen, Touchwerte.";
    }
}
