// The station operator's side: send the job, calibrate, measure a pre-hone part and keep the
// history. Usage: dotnet run --project example -- <ip> <port> <Speicherpfad>
using System;
using System.IO;
using System.Threading;
using AdaptivHonen;

public static class Program
{
    public static int Main(string[] args)
    {
        // Expects the three usage arguments in this order. A missing argument or a port that
        // int.Parse cannot read ends the program with an exception.
        AdaptivHonClient client = new AdaptivHonClient { IP_ADRESS = args[0], PORT = int.Parse(args[1]), Speicherpfad = args[2] };
        // The event starts unset. Each Set releases one WaitOne and resets, so each measurement
        // waits for its own result.
        AutoResetEvent ergebnisDa = new AutoResetEvent(false);
        bool erfolg = false;
        IAdaptivHonStruktur ergebnis = null;
        client.Status += text => Console.WriteLine("Status: " + client.GetTextFromStatus(text));
        // The handlers are attached before Connect. This one stores its values before Set, so the
        // main thread reads them only after WaitOne returns.
        client.Ergebnis += (success, ahs, addedinfo) =>
        {
            erfolg = success;
            ergebnis = ahs;
            ergebnisDa.Set();
        };

        // job.xml is read from the program's own output folder, not from the working directory.
        AdaptivHonStruktur job = AdaptivHonStrukturFunktionen.deserialisieren(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "job.xml")));
        if (!client.Connect())
            return 1;

        IAdaptivHonStruktur vorhonen = null;
        // Messart 0 calibrates and 1 measures the pre-hone part, in that order. The same job
        // object is changed and assigned again for each run.
        foreach (int messart in new[] { 0, 1 })
        {
            job.eingabedaten.eAllgemein.Messart = messart;
            client.AHS = job;
            client.StarteMessung();
            // If no result arrives within 60 s, the program stops with exit code 1 and does not
            // disconnect.
            if (!ergebnisDa.WaitOne(60000))
            {
                Console.WriteLine("No result from the station");
                return 1;
            }
            IAKalibrierrad k = ergebnis.ausgabedaten.aKalibrierrad;
            IAWerkstueck w = ergebnis.ausgabedaten.aWerkstueck;
            if (messart == 0)
                Console.WriteLine($"Calibration: success {erfolg}, Kalibriermass {k.Kalibriermass}, Profilverschiebung {k.Profilverschiebung}, Rundlauf {k.Rundlauf}");
            else
                Console.WriteLine($"Pre-hone: success {erfolg}, Kugelmass {w.Kugelmass}, Aufmass {w.Aufmass}, Fertigkugelmass {w.Fertigkugelmass}, Rundlauf {w.Rundlauf}, Achsabstand_End {w.Achsabstand_End}, Status {AdaptivHonStrukturFunktionen.GetStatusString(w.Statusmeldung)}");
            // A failed run stops the program before any history is written.
            if (!erfolg)
                return 1;
            // After the last pass this holds the pre-hone result.
            vorhonen = ergebnis;
        }

        // No post-hone measurement here, so its history columns stay empty.
        client.SchreibeCSVDFQ(vorhonen, new AdaptivHonStruktur(), "history");
        // The printed path simply appends the file names to Speicherpfad.
        Console.WriteLine("History written: " + client.Speicherpfad + "history.csv / .dfq");
        client.Trennen();
        return 0;
    }
}
