/*
 * Tests the AdaptivHonStruktur helpers. They check a serialize/deserialize round trip, that a
 * document with a DTD is refused, how status codes map to text, and how
 * HoningReactiveStruktur.oStatus combines its flags.
 */
using System;
using AdaptivHonen;
using Xunit;

namespace AdaptivHonen.Tests
{
    public class StrukturTests
    {
        [Fact]
        public void Serialisieren_RoundTrip()
        {
            AdaptivHonStruktur ahs = new AdaptivHonStruktur();
            ahs.eingabedaten.eAllgemein.Normalmodul = 2;
            ahs.eingabedaten.eAllgemein.Bezeichnung = "Rad 40";
            ahs.eingabedaten.eWerkstueck.eToleranzen_FT.BSmax = 90.537;
            ahs.ausgabedaten.aWerkstueck.Statusmeldung = 10;

            // The serialized string goes straight back into deserialisieren. The assertions cover
            // fields from both the input and output branches, and the fractional double must come
            // back exactly.
            IAdaptivHonStruktur zurueck = AdaptivHonStrukturFunktionen.deserialisieren(AdaptivHonStrukturFunktionen.serialisieren(ahs));

            Assert.Equal(2, zurueck.eingabedaten.eAllgemein.Normalmodul);
            Assert.Equal("Rad 40", zurueck.eingabedaten.eAllgemein.Bezeichnung);
            Assert.Equal(90.537, zurueck.eingabedaten.eWerkstueck.eToleranzen_FT.BSmax);
            Assert.Equal(10, zurueck.ausgabedaten.aWerkstueck.Statusmeldung);
        }

        [Fact]
        public void Deserialisieren_RejectsDtd()
        {
            // The DOCTYPE declares an internal entity that the body then uses; the test accepts
            // InvalidOperationException or any subtype.
            string xml = "<?xml version=\"1.0\"?><!DOCTYPE AdaptivHonStruktur [<!ENTITY x \"y\">]><AdaptivHonStruktur>&x;</AdaptivHonStruktur>";

            Assert.ThrowsAny<InvalidOperationException>(() => AdaptivHonStrukturFunktionen.deserialisieren(xml));
        }

        [Fact]
        public void GetStatusString_KnownAndUnknownCodes()
        {
            Assert.Equal("OK", AdaptivHonStrukturFunktionen.GetStatusString(10));
            Assert.Equal("ERR: RUNOUT", AdaptivHonStrukturFunktionen.GetStatusString(3));
            // Code 14 has no mapping, so the expected fallback text includes the number itself.
            Assert.Equal("NOT DEFINED: 14", AdaptivHonStrukturFunktionen.GetStatusString(14));
        }

        [Fact]
        public void HoningReactiveStruktur_oStatus_FlagsConfigBitsAndExternalValue()
        {
            HoningReactiveStruktur hrs = new HoningReactiveStruktur { iMinVal = 10, iMaxVal = 20, iSurfaceVal = 5, oHriAvgVal = 15, oHriMaxVal = 18, oHriSurfaceVal = 6 };
            // With these limits and measured values, oStatus is expected to be exactly 1.
            Assert.Equal(1, hrs.oStatus);

            hrs.oHriMaxVal = 25;
            hrs.oHriAvgVal = 8;
            // oHriMaxVal 25 is above iMaxVal 20 and oHriAvgVal 8 is below iMinVal 10, which gives
            // 2|4 = 6; bit 1 is no longer set.
            Assert.Equal(2 | 4, hrs.oStatus);

            hrs.iConfig = 3;
            // Setting iConfig to 3 adds bits 64 and 128 on top of the limit bits, for 198 in
            // total.
            Assert.Equal(2 | 4 | 128 | 64, hrs.oStatus);

            // Once oStatus is assigned, the assigned value stays even after an input changes.
            hrs.oStatus = 512;
            hrs.oHriMaxVal = 0;
            Assert.Equal(512, hrs.oStatus);
        }
    }
}
