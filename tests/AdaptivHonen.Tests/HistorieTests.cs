/*
 * Checks how AdaptivHonClient keeps a measurement history. SchreibeCSVDFQ appends one semicolon
 * row per call to a CSV under Speicherpfad and writes a DFQ file beside it holding every CSV row.
 * SortiereStudy turns the last 50 lines of a CSV into DFQ study files. Each test gets its own
 * random temp folder, created in the constructor and deleted with all its contents in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace AdaptivHonen.Tests
{
    /// <summary>
    /// History (SchreibeCSVDFQ) and study sorting (SortiereStudy) of AdaptivHonClient, on files
    /// in a temporary folder. The library joins Speicherpfad and file name with a backslash.
    /// </summary>
    public class HistorieTests : IDisposable
    {
        /// <summary>
        /// Expected CSV header with 17 columns, ten ending in RP followed by seven ending in FP.
        /// The files are compared against it literally.
        /// </summary>
        private const string Kopf = "ballsizeRP;axis-dist(touch)RP;axis-dist(end)RP;ballsize-finish(calc)RP;toothactionRP;nickRP;runoutRP;roundnessRP;excentricityRP;statusRP;ballsizeFP;toothactionFP;nickFP;runoutFP;roundnessFP;excentricityFP;statusFP";
        /// <summary>
        /// The row that Schreiben produces. Values are rounded to three decimals and lengths are
        /// zero-padded to three integer digits (90.6873 → 090.687, -61.4543 → -061.454, 0.0004 →
        /// 0.000). Status 10 appears as OK and status 3 as ERR: RUNOUT.
        /// </summary>
        private const string Zeile = "090.687;-061.454;-061.570;090.507;0.002;0.013;0.030;0.001;0.015;OK;090.508;0.001;0.005;0.008;0.000;0.004;ERR: RUNOUT";
        /// <summary>
        /// Field separator of the DFQ lines: each expected DFQ row is the CSV row with every
        /// semicolon replaced by this character.
        /// </summary>
        private static readonly string T = "\u000f";
        private readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly AdaptivHonClient client = new AdaptivHonClient();
        private readonly string csv;

        public HistorieTests()
        {
            Directory.CreateDirectory(ordner);
            client.Speicherpfad = Path.Combine(ordner, "hist");
            // The path is built the same way the library joins it, so csv names exactly the file
            // the client writes. The hist folder itself is not created here.
            csv = client.Speicherpfad + "\\Verlauf.csv";
        }

        public void Dispose()
        {
            Directory.Delete(ordner, true);
        }

        private void Schreiben()
        {
            // vor supplies the RP columns and the part name Bezeichnung, and nach supplies only
            // the FP columns. The name Verlauf gives Verlauf.csv and Verlauf.dfq under
            // Speicherpfad. Every call writes identical data.
            AdaptivHonStruktur vor = new AdaptivHonStruktur();
            vor.eingabedaten.eAllgemein.Bezeichnung = "Rad 40";
            AdaptivHonStruktur.Ausgabedaten.AWerkstueck v = vor.ausgabedaten.aWerkstueck;
            v.Kugelmass = 90.6873; v.Achsabstand_Beruehr = -61.4543; v.Achsabstand_End = -61.5697; v.Fertigkugelmass = 90.5067;
            v.AvgTA = 0.0021; v.Nick = 0.0126; v.Rundlauf = 0.0297; v.Rundheit = 0.0012; v.Exzentrizitaet = 0.0148; v.Statusmeldung = 10;
            AdaptivHonStruktur nach = new AdaptivHonStruktur();
            AdaptivHonStruktur.Ausgabedaten.AWerkstueck n = nach.ausgabedaten.aWerkstueck;
            n.Kugelmass = 90.5076; n.AvgTA = 0.0011; n.Nick = 0.0049; n.Rundlauf = 0.0079; n.Rundheit = 0.0004; n.Exzentrizitaet = 0.0039; n.Statusmeldung = 3;
            client.SchreibeCSVDFQ(vor, nach, "Verlauf");
        }

        [Fact]
        public void SchreibeCSVDFQ_AppendsRowAndRebuildsDfq()
        {
            Schreiben();
            Schreiben();

            // Two calls give the header plus two identical rows. The hist folder did not exist
            // beforehand, so the first call must create it.
            Assert.Equal(new[] { Kopf, Zeile, Zeile }, File.ReadAllLines(csv));
            string[] dfq = File.ReadAllText(Path.ChangeExtension(csv, ".dfq")).Replace("\r\n", "\n").Split('\n');
            // K0100 carries the column count 17, and the line at index 2 carries the part name.
            // K2001 then numbers the columns 1 to 17 and K2002 lists the header names, followed by
            // one data line per CSV row. The line at index 1 is not checked.
            Assert.Equal("K0100 17", dfq[0]);
            Assert.Equal("K1002 Rad 40", dfq[2]);
            Assert.Equal("K2001 " + string.Join(T, Enumerable.Range(1, 17)), dfq[3]);
            Assert.Equal("K2002 " + Kopf.Replace(";", T), dfq[4]);
            Assert.Equal(Zeile.Replace(";", T), dfq[5]);
            Assert.Equal(Zeile.Replace(";", T), dfq[6]);
        }

        [Fact]
        public void SchreibeCSVDFQ_ChangedColumnsStartNewFile()
        {
            // A long old history under the old header.
            Directory.CreateDirectory(client.Speicherpfad);
            // The old file has 5002 lines under a header that no longer matches, and an older .bak
            // exists that must be overwritten.
            File.WriteAllLines(csv, new[] { "alter Kopf" }.Concat(Enumerable.Range(1, 5001).Select(i => "alt" + i)));
            File.WriteAllText(csv + ".bak", "noch älter");
            string texte = Path.Combine(ordner, "texte.xml");
            // LadeTexte on a missing file must create texte.xml and texte.xmlheader.xml. The
            // header file is then edited to switch off the statusFP column and loaded again.
            client.LadeTexte(texte);
            File.WriteAllText(texte + "header.xml", File.ReadAllText(texte + "header.xml").Replace("<def_statusFP>true</def_statusFP>", "<def_statusFP>false</def_statusFP>"));
            client.LadeTexte(texte + "header.xml");

            Schreiben();

            // A changed header moves the whole old CSV, all 5002 lines with no trimming, into
            // .bak. A new CSV starts with the 16-column header, and the DFQ follows with K0100 16.
            Assert.Equal(5002, File.ReadAllLines(csv + ".bak").Length);
            string[] neu = File.ReadAllLines(csv);
            Assert.Equal(new[] { Kopf.Replace(";statusFP", ""), Zeile.Replace(";ERR: RUNOUT", "") }, neu);
            Assert.StartsWith("K0100 16", File.ReadAllText(Path.ChangeExtension(csv, ".dfq")));
        }

        [Fact]
        public void SchreibeCSVDFQ_Above5000LinesDropsOldestRow()
        {
            Directory.CreateDirectory(client.Speicherpfad);
            // Header plus 5000 rows. One more row would make 5001, so the oldest row (zeile1) is
            // dropped and the file stays at the header plus 5000 rows.
            File.WriteAllLines(csv, new[] { Kopf }.Concat(Enumerable.Range(1, 5000).Select(i => "zeile" + i)));

            Schreiben();

            string[] zeilen = File.ReadAllLines(csv);
            Assert.Equal(5001, zeilen.Length);
            Assert.Equal(Kopf, zeilen[0]);
            Assert.Equal("zeile2", zeilen[1]);
            Assert.Equal("zeile5000", zeilen[4999]);
            Assert.Equal(Zeile, zeilen[5000]);
        }

        [Fact]
        public void SortiereStudy_Type1And3FromLast50Lines()
        {
            string ein = Path.Combine(ordner, "ein.csv");
            string aus1 = Path.Combine(ordner, "aus1.dfq");
            string aus3 = Path.Combine(ordner, "aus3.dfq");
            string aus2 = Path.Combine(ordner, "aus2.dfq");
            // Line n holds bs<n> in field 10 and ro<n> in field 13.
            File.WriteAllLines(ein, Enumerable.Range(1, 60).Select(n => string.Join(";", Enumerable.Range(0, 17).Select(f => f == 10 ? "bs" + n : f == 13 ? "ro" + n : "x"))));

            // Types 1 and 3 are written, and type 2 must leave no file behind.
            client.SortiereStudy(1, ein, aus1);
            client.SortiereStudy(3, ein, aus3);
            client.SortiereStudy(2, ein, aus2);

            string[] typ1 = File.ReadAllText(aus1).Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            Assert.Equal(new[] { "K0100 2", "K1001 1234567890", "K1002 Dorlario Inner Honing Type 1", "K2001 1" + T + "2", "K2002 PartBS" + T + "PartRO" }, typ1.Take(5));
            Assert.Equal(Enumerable.Range(11, 50).Select(n => "bs" + n + T + "ro" + n), typ1.Skip(5));

            // Type 3 groups the same 50 lines five at a time. That gives 10 rows of 10 fields
            // (five parts with two fields each), hence K0100 10, and 5 header lines plus 10 rows
            // make 15.
            string[] typ3 = File.ReadAllText(aus3).Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            Assert.Equal("K0100 10", typ3[0]);
            Assert.Equal(15, typ3.Length);
            // Row r holds parts 1 to 5 from lines 11 + 5r to 15 + 5r.
            for (int r = 0; r < 10; r++)
                Assert.Equal(string.Join(T, Enumerable.Range(11 + 5 * r, 5).Select(n => "bs" + n + T + "ro" + n)), typ3[5 + r]);

            Assert.False(File.Exists(aus2));
        }
    }
}
