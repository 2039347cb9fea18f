/*
 * Each test gets its own temporary folder holding texte.xml, which is deleted on dispose.
 * Bearbeiten swaps one English status text in the written file for a German one, so a reload can
 * show whether the texts come from the file.
 */
using System;
using System.IO;
using Xunit;

namespace AdaptivHonen.Tests
{
    /// <summary>
    /// LadeTexte on both clients: a missing file is written with the built-in texts, an edited one
    /// is used, a header-only file replaces only the CSV header.
    /// </summary>
    public class TexteTests : IDisposable
    {
        private readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string datei;

        public TexteTests()
        {
            Directory.CreateDirectory(ordner);
            datei = Path.Combine(ordner, "texte.xml");
        }

        public void Dispose()
        {
            Directory.Delete(ordner, true);
        }

        private void Bearbeiten()
        {
            // Replace changes every occurrence. If the text is not in the file, nothing changes
            // and the later assertions fail.
            File.WriteAllText(datei, File.ReadAllText(datei).Replace("Measuring in progress...", "Messung läuft"));
        }

        [Fact]
        public void AdaptivHonClient_LadeTexte()
        {
            AdaptivHonClient client = new AdaptivHonClient();

            client.LadeTexte(datei);
            // Loading a missing file also writes a companion file whose name is the full path with
            // "header.xml" appended.
            Assert.True(File.Exists(datei + "header.xml"));
            Assert.Equal("Measuring in progress...", client.GetTextFromStatus("MESSE"));

            Bearbeiten();
            client.LadeTexte(datei);
            Assert.Equal("Messung läuft", client.GetTextFromStatus("MESSE"));

            // Loading the header file keeps the edited text rather than restoring the built-in
            // one.
            client.LadeTexte(datei + "header.xml");
            Assert.Equal("Messung läuft", client.GetTextFromStatus("MESSE"));
        }

        [Fact]
        public void HoningReactiveIndexClient_LadeTexte()
        {
            HoningReactiveIndexClient client = new HoningReactiveIndexClient();

            // The second client writes the same pair of files; only the edited text is checked
            // here.
            client.LadeTexte(datei);
            Assert.True(File.Exists(datei + "header.xml"));

            Bearbeiten();
            client.LadeTexte(datei);
            Assert.Equal("Messung läuft", client.GetTextFromStatus("MESSE"));
        }
    }
}
