/*
 * Checks the settings file handling in DateiFunktionen. EinstLesen on a missing file must create
 * it with defaults (ScaleDoli1 = -1, MqttMachineID written as the element NOTSET). It must then
 * read back a value edited in the file text. Serialising and then deserialising must keep the set
 * values. The temp file has a random name and is deleted in finally, even when an assert fails.
 */
using System.IO;
using AdaptivHonen;
using Xunit;

namespace AdaptivHonen.Tests
{
    public class EinstellungenTests
    {
        [Fact]
        public void EinstLesen_WritesDefaultsWhenMissing_AndReadsEditedValue()
        {
            string datei = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                Einstellungen einst = DateiFunktionen.EinstLesen(datei);
                Assert.True(File.Exists(datei));
                Assert.Equal(-1, einst.ScaleDoli1);

                string xml = File.ReadAllText(datei).Replace("<MqttMachineID>NOTSET</MqttMachineID>", "<MqttMachineID>RCK7</MqttMachineID>");
                File.WriteAllText(datei, xml);

                Assert.Equal("RCK7", DateiFunktionen.EinstLesen(datei).MqttMachineID);
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void EinstSerialisieren_RoundTrip()
        {
            Einstellungen einst = new Einstellungen { ScanningMasterSmoothenTeeth2 = 3, RunoutUseSineRegression = true, RawDataPath = "roh" };

            Einstellungen zurueck = DateiFunktionen.einst_deserialisieren(DateiFunktionen.einst_serialisieren(einst));

            Assert.Equal(3, zurueck.ScanningMasterSmoothenTeeth2);
            Assert.True(zurueck.RunoutUseSineRegression);
            Assert.Equal("roh", zurueck.RawDataPath);
        }
    }
}
