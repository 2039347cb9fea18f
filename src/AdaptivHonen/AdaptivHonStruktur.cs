/*
 * Holds a tree of plain data objects: one root owning an input group and an output group, each of
 * which owns nested sub-groups of double, int and string fields. Every class stores its values in
 * public fields and also implements a matching interface through explicit properties that only
 * read or write those same fields, so code using the interfaces and code using the concrete fields
 * see identical values. Field initializers build the complete tree on construction, so no
 * sub-group is null on a fresh object. The public fields are what XmlSerializer reads and writes
 * when AdaptivHonStrukturFunktionen converts the root to XML and back.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AdaptivHonen
{
    public class AdaptivHonStruktur : IAdaptivHonStruktur
    {
        /// <summary>
        /// Both groups are created here, so a new root, including the one XmlSerializer constructs
        /// before filling in elements, starts with non-null input and output; a group absent from
        /// the XML keeps these default objects.
        /// </summary>
        public AdaptivHonStruktur.Eingabedaten eingabedaten = new AdaptivHonStruktur.Eingabedaten();
        public AdaptivHonStruktur.Ausgabedaten ausgabedaten = new AdaptivHonStruktur.Ausgabedaten();

        /// <summary>
        /// Explicit implementation: reachable only through an IAdaptivHonStruktur reference and
        /// never serialized, because XmlSerializer handles only public members and explicit
        /// interface members are not public on the class.
        /// </summary>
        IEingabedaten IAdaptivHonStruktur.eingabedaten
        {
            get => this.eingabedaten;
            // The setter casts back to the concrete nested type, so assigning any other
            // IEingabedaten implementation throws InvalidCastException instead of copying its
            // values, while assigning null is accepted and leaves the field null.
            set => this.eingabedaten = (AdaptivHonStruktur.Eingabedaten)value;
        }

        IAusgabedaten IAdaptivHonStruktur.ausgabedaten
        {
            get => this.ausgabedaten;
            // Same cast rule as for eingabedaten: only an AdaptivHonStruktur.Ausgabedaten instance
            // or null is accepted.
            set => this.ausgabedaten = (AdaptivHonStruktur.Ausgabedaten)value;
        }

        /// <summary>
        /// Input side of the tree: six sub-groups, each created eagerly and each mirrored by an
        /// explicit IEingabedaten property that uses the same cast-on-set rule.
        /// </summary>
        public class Eingabedaten : IEingabedaten
        {
            /// <summary>
            /// Field names become the XML element names, so renaming one changes the document
            /// format; XML written under the old name has its element ignored on read and the group
            /// keeps its default values.
            /// </summary>
            public AdaptivHonStruktur.Eingabedaten.EAllgemein eAllgemein = new AdaptivHonStruktur.Eingabedaten.EAllgemein();
            public AdaptivHonStruktur.Eingabedaten.EKalibrierrad eKalibrierrad = new AdaptivHonStruktur.Eingabedaten.EKalibrierrad();
            public AdaptivHonStruktur.Eingabedaten.EWerkstueck eWerkstueck = new AdaptivHonStruktur.Eingabedaten.EWerkstueck();
            public AdaptivHonStruktur.Eingabedaten.EPruefrad ePruefrad = new AdaptivHonStruktur.Eingabedaten.EPruefrad();
            public AdaptivHonStruktur.Eingabedaten.EWerkzeug eWerkzeug = new AdaptivHonStruktur.Eingabedaten.EWerkzeug();
            public AdaptivHonStruktur.Eingabedaten.EAbrichtrad eAbrichtrad = new AdaptivHonStruktur.Eingabedaten.EAbrichtrad();

            IEAllgemein IEingabedaten.eAllgemein
            {
                get => this.eAllgemein;
                // Like every interface setter in this tree, the cast means a foreign IEAllgemein
                // implementation throws rather than being accepted; null is stored as is.
                set => this.eAllgemein = (AdaptivHonStruktur.Eingabedaten.EAllgemein)value;
            }

            IEKalibrierrad IEingabedaten.eKalibrierrad
            {
                get => this.eKalibrierrad;
                set => this.eKalibrierrad = (AdaptivHonStruktur.Eingabedaten.EKalibrierrad)value;
            }

            IEWerkstueck IEingabedaten.eWerkstueck
            {
                get => this.eWerkstueck;
                set => this.eWerkstueck = (AdaptivHonStruktur.Eingabedaten.EWerkstueck)value;
            }

            IEPruefrad IEingabedaten.ePruefrad
            {
                get => this.ePruefrad;
                set => this.ePruefrad = (AdaptivHonStruktur.Eingabedaten.EPruefrad)value;
            }

            IEWerkzeug IEingabedaten.eWerkzeug
            {
                get => this.eWerkzeug;
                set => this.eWerkzeug = (AdaptivHonStruktur.Eingabedaten.EWerkzeug)value;
            }

            IEAbrichtrad IEingabedaten.eAbrichtrad
            {
                get => this.eAbrichtrad;
                set => this.eAbrichtrad = (AdaptivHonStruktur.Eingabedaten.EAbrichtrad)value;
            }

            /// <summary>
            /// Flat value group of eight doubles, four ints and one string, each exposed unchanged
            /// through IEAllgemein with no validation, rounding or conversion, so any range rules
            /// must be kept by the code that fills or reads these values.
            /// </summary>
            public class EAllgemein : IEAllgemein
            {
                public double Normalmodul;
                public double Normaleingriffswinkel;
                public double Schraegungswinkel;
                public double Achskreuzwinkel;
                public double Korrekturwert;
                public double Sollkugelmass;
                public double Maximalabtrag;
                public double AbtragproFlanke;
                public int Drehzahl;
                public int Betriebsart;
                public int Messart;
                public int Verzahnungsnummer;
                /// <summary>
                /// Starts as an empty string rather than null, so a fresh object returns "" and
                /// XmlSerializer writes an element for it; a null assigned later is simply left out
                /// of the XML, and reading that XML back restores "".
                /// </summary>
                public string Bezeichnung = "";

                /// <summary>
                /// Each accessor passes the value straight through, so a write via the interface is
                /// immediately visible in the public field and in the next serialized XML.
                /// </summary>
                double IEAllgemein.Normalmodul
                {
                    get => this.Normalmodul;
                    set => this.Normalmodul = value;
                }

                double IEAllgemein.Normaleingriffswinkel
                {
                    get => this.Normaleingriffswinkel;
                    set => this.Normaleingriffswinkel = value;
                }

                double IEAllgemein.Schraegungswinkel
                {
                    get => this.Schraegungswinkel;
                    set => this.Schraegungswinkel = value;
                }

                double IEAllgemein.Achskreuzwinkel
                {
                    get => this.Achskreuzwinkel;
                    set => this.Achskreuzwinkel = value;
                }

                double IEAllgemein.Korrekturwert
                {
                    get => this.Korrekturwert;
                    set => this.Korrekturwert = value;
                }

                double IEAllgemein.Sollkugelmass
                {
                    get => this.Sollkugelmass;
                    set => this.Sollkugelmass = value;
                }

                double IEAllgemein.Maximalabtrag
                {
                    get => this.Maximalabtrag;
                    set => this.Maximalabtrag = value;
                }

                double IEAllgemein.AbtragproFlanke
                {
                    get => this.AbtragproFlanke;
                    set => this.AbtragproFlanke = value;
                }

                int IEAllgemein.Drehzahl
                {
                    get => this.Drehzahl;
                    set => this.Drehzahl = value;
                }

                int IEAllgemein.Betriebsart
                {
                    get => this.Betriebsart;
                    set => this.Betriebsart = value;
                }

                int IEAllgemein.Messart
                {
                    get => this.Messart;
                    set => this.Messart = value;
                }

                string IEAllgemein.Bezeichnung
                {
                    get => this.Bezeichnung;
                    set => this.Bezeichnung = value;
                }

                /// <summary>
                /// The order of these explicit properties has no effect on the XML, which is built
                /// from the public fields alone.
                /// </summary>
                int IEAllgemein.Verzahnungsnummer
                {
                    get => this.Verzahnungsnummer;
                    set => this.Verzahnungsnummer = value;
                }
            }

            /// <summary>
            /// One int and two doubles passed through IEKalibrierrad without checks; all start at
            /// 0.
            /// </summary>
            public class EKalibrierrad : IEKalibrierrad
            {
                public int Zaehnezahl;
                public double Zweikugelmass;
                public double Messkugeldurchmesser;

                int IEKalibrierrad.Zaehnezahl
                {
                    get => this.Zaehnezahl;
                    set => this.Zaehnezahl = value;
                }

                double IEKalibrierrad.Zweikugelmass
                {
                    get => this.Zweikugelmass;
                    set => this.Zweikugelmass = value;
                }

                double IEKalibrierrad.Messkugeldurchmesser
                {
                    get => this.Messkugeldurchmesser;
                    set => this.Messkugeldurchmesser = value;
                }
            }

            /// <summary>
            /// Besides its own four values, holds two independent tolerance sets of the same
            /// EToleranzen type.
            /// </summary>
            public class EWerkstueck : IEWerkstueck
            {
                public int Zaehnezahl;
                public double Zahnbreite;
                public double Messkugeldurchmesser;
                public double Schraegungswinkel;
                /// <summary>
                /// eToleranzen_RT and eToleranzen_FT are separate instances; pointing both at one
                /// object, for example through the interface setters, would make every change to
                /// one set appear in the other.
                /// </summary>
                public AdaptivHonStruktur.Eingabedaten.EWerkstueck.EToleranzen eToleranzen_RT = new AdaptivHonStruktur.Eingabedaten.EWerkstueck.EToleranzen();
                public AdaptivHonStruktur.Eingabedaten.EWerkstueck.EToleranzen eToleranzen_FT = new AdaptivHonStruktur.Eingabedaten.EWerkstueck.EToleranzen();

                int IEWerkstueck.Zaehnezahl
                {
                    get => this.Zaehnezahl;
                    set => this.Zaehnezahl = value;
                }

                double IEWerkstueck.Messkugeldurchmesser
                {
                    get => this.Messkugeldurchmesser;
                    set => this.Messkugeldurchmesser = value;
                }

                double IEWerkstueck.Zahnbreite
                {
                    get => this.Zahnbreite;
                    set => this.Zahnbreite = value;
                }

                double IEWerkstueck.Schraegungswinkel
                {
                    get => this.Schraegungswinkel;
                    set => this.Schraegungswinkel = value;
                }

                IEToleranz IEWerkstueck.eToleranzen_RT
                {
                    get => this.eToleranzen_RT;
                    // Accepts only an EToleranzen instance or null, the same cast rule as the
                    // outer groups.
                    set => this.eToleranzen_RT = (AdaptivHonStruktur.Eingabedaten.EWerkstueck.EToleranzen)value;
                }

                IEToleranz IEWerkstueck.eToleranzen_FT
                {
                    get => this.eToleranzen_FT;
                    set => this.eToleranzen_FT = (AdaptivHonStruktur.Eingabedaten.EWerkstueck.EToleranzen)value;
                }

                /// <summary>
                /// Nine doubles, all 0 on construction; nothing here limits a value or relates one
                /// field to another, so both tolerance sets are plain storage.
                /// </summary>
                public class EToleranzen : IEToleranz
                {
                    public double BSmax;
                    public double BSmin;
                    public double ExzentrizitaetMax;
                    public double RundheitMax;
                    public double NICKmax;
                    public double ROmax;
                    public double BSoffset;
                    public double ROoffset;
                    public double NICKoffset;

                    double IEToleranz.BSmax
                    {
                        get => this.BSmax;
                        set => this.BSmax = value;
                    }

                    double IEToleranz.BSmin
                    {
                        get => this.BSmin;
                        set => this.BSmin = value;
                    }

                    double IEToleranz.ExzentrizitaetMax
                    {
                        get => this.ExzentrizitaetMax;
                        set => this.ExzentrizitaetMax = value;
                    }

                    double IEToleranz.RundheitMax
                    {
                        get => this.RundheitMax;
                        set => this.RundheitMax = value;
                    }

                    double IEToleranz.NICKmax
                    {
                        get => this.NICKmax;
                        set => this.NICKmax = value;
                    }

                    double IEToleranz.ROmax
                    {
                        get => this.ROmax;
                        set => this.ROmax = value;
                    }

                    double IEToleranz.BSoffset
                    {
                        get => this.BSoffset;
                        set => this.BSoffset = value;
                    }

                    double IEToleranz.NICKoffset {
                        get => this.NICKoffset;
                        set => this.NICKoffset = value;
                    }

                    double IEToleranz.ROoffset
                    {
                        get => this.ROoffset;
                        set => this.ROoffset = value;
                    }

                }
            }

            /// <summary>
            /// Four pass-through values under IEPruefrad; Zaehnezahl, Zweikugelmass and
            /// Messkugeldurchmesser also exist in other groups, but each group keeps its own copy,
            /// so setting one here leaves the same-named fields elsewhere unchanged.
            /// </summary>
            public class EPruefrad : IEPruefrad
            {
                public int Zaehnezahl;
                public double Profilverschiebung;
                public double Zweikugelmass;
                public double Messkugeldurchmesser;

                int IEPruefrad.Zaehnezahl
                {
                    get => this.Zaehnezahl;
                    set => this.Zaehnezahl = value;
                }

                double IEPruefrad.Profilverschiebung
                {
                    get => this.Profilverschiebung;
                    set => this.Profilverschiebung = value;
                }

                double IEPruefrad.Zweikugelmass
                {
                    get => this.Zweikugelmass;
                    set => this.Zweikugelmass = value;
                }

                double IEPruefrad.Messkugeldurchmesser
                {
                    get => this.Messkugeldurchmesser;
                    set => this.Messkugeldurchmesser = value;
                }
            }

            /// <summary>
            /// Four pass-through values under IEWerkzeug; nothing in this class links
            /// Achsabstand_gefahren or Kugelmass_gefahren to any output field, so copying inputs to
            /// results is left to other code.
            /// </summary>
            public class EWerkzeug : IEWerkzeug
            {
                public double Achsabstand_gefahren;
                public double Kugelmass_gefahren;
                public int Zaehnezahl;
                public double Betriebseingriffswinkel;

                double IEWerkzeug.Achsabstand_gefahren
                {
                    get => this.Achsabstand_gefahren;
                    set => this.Achsabstand_gefahren = value;
                }

                double IEWerkzeug.Kugelmass_gefahren
                {
                    get => this.Kugelmass_gefahren;
                    set => this.Kugelmass_gefahren = value;
                }

                int IEWerkzeug.Zaehnezahl
                {
                    get => this.Zaehnezahl;
                    set => this.Zaehnezahl = value;
                }

                double IEWerkzeug.Betriebseingriffswinkel
                {
                    get => this.Betriebseingriffswinkel;
                    set => this.Betriebseingriffswinkel = value;
                }
            }

            /// <summary>
            /// Five pass-through values under IEAbrichtrad; Schraegungswinkel and Achskreuzwinkel
            /// here are independent of the same-named fields in other input groups.
            /// </summary>
            public class EAbrichtrad : IEAbrichtrad
            {
                public int Zaehnezahl;
                public double Profilverschiebung;
                public double Achsabstand;
                public double Schraegungswinkel;
                public double Achskreuzwinkel;

                int IEAbrichtrad.Zaehnezahl
                {
                    get => this.Zaehnezahl;
                    set => this.Zaehnezahl = value;
                }

                double IEAbrichtrad.Profilverschiebung
                {
                    get => this.Profilverschiebung;
                    set => this.Profilverschiebung = value;
                }

                double IEAbrichtrad.Achsabstand
                {
                    get => this.Achsabstand;
                    set => this.Achsabstand = value;
                }

                double IEAbrichtrad.Schraegungswinkel
                {
                    get => this.Schraegungswinkel;
                    set => this.Schraegungswinkel = value;
                }

                double IEAbrichtrad.Achskreuzwinkel
                {
                    get => this.Achskreuzwinkel;
                    set => this.Achskreuzwinkel = value;
                }
            }
        }

        /// <summary>
        /// Output side of the tree, built like the input side but with four groups; aAllgemein has
        /// no explicit interface accessor in this class, so it is reached only through the public
        /// field, although it is still serialized.
        /// </summary>
        public class Ausgabedaten : IAusgabedaten
        {
            public AdaptivHonStruktur.Ausgabedaten.AAllgemein aAllgemein = new AdaptivHonStruktur.Ausgabedaten.AAllgemein();
            public AdaptivHonStruktur.Ausgabedaten.AKalibrierrad aKalibrierrad = new AdaptivHonStruktur.Ausgabedaten.AKalibrierrad();
            public AdaptivHonStruktur.Ausgabedaten.AWerkstueck aWerkstueck = new AdaptivHonStruktur.Ausgabedaten.AWerkstueck();
            public AdaptivHonStruktur.Ausgabedaten.AWerkzeug aWerkzeug = new AdaptivHonStruktur.Ausgabedaten.AWerkzeug();

            /// <summary>
            /// The same cast-on-set rule as on the input side applies to each output accessor here.
            /// </summary>
            IAKalibrierrad IAusgabedaten.aKalibrierrad
            {
                get => this.aKalibrierrad;
                set => this.aKalibrierrad = (AdaptivHonStruktur.Ausgabedaten.AKalibrierrad)value;
            }

            IAWerkstueck IAusgabedaten.aWerkstueck
            {
                get => this.aWerkstueck;
                set => this.aWerkstueck = (AdaptivHonStruktur.Ausgabedaten.AWerkstueck)value;
            }

            IAWerkzeug IAusgabedaten.aWerkzeug
            {
                get => this.aWerkzeug;
                set => this.aWerkzeug = (AdaptivHonStruktur.Ausgabedaten.AWerkzeug)value;
            }

            /// <summary>
            /// Has no members and no interface, so it serializes as an empty element and carries no
            /// data.
            /// </summary>
            public class AAllgemein
            {
            }

            /// <summary>
            /// Three doubles passed through IAKalibrierrad unchanged, all 0 until set.
            /// </summary>
            public class AKalibrierrad : IAKalibrierrad
            {
                public double Profilverschiebung;
                public double Rundlauf;
                public double Kalibriermass;

                double IAKalibrierrad.Profilverschiebung
                {
                    get => this.Profilverschiebung;
                    set => this.Profilverschiebung = value;
                }

                double IAKalibrierrad.Rundlauf
                {
                    get => this.Rundlauf;
                    set => this.Rundlauf = value;
                }

                double IAKalibrierrad.Kalibriermass
                {
                    get => this.Kalibriermass;
                    set => this.Kalibriermass = value;
                }
            }

            /// <summary>
            /// Largest result group: thirteen doubles and one int status code, all zero on
            /// construction.
            /// </summary>
            public class AWerkstueck : IAWerkstueck
            {
                public double Achsabstand;
                public double Aufmass;
                /// <summary>
                /// The explicit = 0 initializers equal the default for double, so Achsabstand and
                /// Aufmass, which lack them, start at the same value.
                /// </summary>
                public double Nick = 0;
                public double Rundlauf = 0;
                public double Exzentrizitaet = 0;
                public double Rundheit = 0;
                public double Kugelmass = 0;
                public double Fertigkugelmass = 0;
                public double AvgTA = 0;
                public double Achsabstand_Beruehr = 0;
                public double Achsabstand_End = 0;
                public double Achskreuzwinkel_Beruehr = 0;
                public double Achskreuzwinkel_End = 0;
                /// <summary>
                /// Decoded by AdaptivHonStrukturFunktionen.GetStatusString: the default 0 maps to
                /// "ERROR" and 10 to "OK", so a result whose status was never written reads as an
                /// error, not a success.
                /// </summary>
                public int Statusmeldung = 0;
                
                #region get/set methods

                /// <summary>
                /// Pass-through accessors for IAWerkstueck only; when a value is added, the public
                /// field and its interface property have to be added together by hand.
                /// </summary>
                double IAWerkstueck.Achsabstand
                {
                    get => this.Achsabstand;
                    set => this.Achsabstand = value;
                }

                double IAWerkstueck.Aufmass
                {
                    get => this.Aufmass;
                    set => this.Aufmass = value;
                }

                double IAWerkstueck.Nick
                {
                    get => this.Nick;
                    set => this.Nick = value;
                }

                double IAWerkstueck.Rundlauf
                {
                    get => this.Rundlauf;
                    set => this.Rundlauf = value;
                }

                double IAWerkstueck.Exzentrizitaet
                {
                    get => this.Exzentrizitaet;
                    set => this.Exzentrizitaet = value;
                }

                double IAWerkstueck.Rundheit
                {
                    get => this.Rundheit;
                    set => this.Rundheit = value;
                }

                double IAWerkstueck.Kugelmass
                {
                    get => this.Kugelmass;
                    set => this.Kugelmass = value;
                }

                double IAWerkstueck.Fertigkugelmass
                {
                    get => this.Fertigkugelmass;
                    set => this.Fertigkugelmass = value;
                }

                double IAWerkstueck.AvgTA
                {
                    get => this.AvgTA;
                    set => this.AvgTA = value;
                }

                double IAWerkstueck.Achsabstand_Beruehr
                {
                    get => this.Achsabstand_Beruehr;
                    set => this.Achsabstand_Beruehr = value;
                }

                double IAWerkstueck.Achsabstand_End
                {
                    get => this.Achsabstand_End;
                    set => this.Achsabstand_End = value;
                }

                /// <summary>
                /// Stored as a plain int with no check against the codes GetStatusString knows; an
                /// unknown code is shown as "NOT DEFINED: " followed by the number.
                /// </summary>
                int IAWerkstueck.Statusmeldung
                {
                    get => this.Statusmeldung;
                    set => this.Statusmeldung = value;
                }
                double IAWerkstueck.Achskreuzwinkel_Beruehr
                {
                    get => this.Achskreuzwinkel_Beruehr;
                    set => this.Achskreuzwinkel_Beruehr = value;
                }
                double IAWerkstueck.Achskreuzwinkel_End
                {
                    get => this.Achskreuzwinkel_End;
                    set => this.Achskreuzwinkel_End = value;
                }
                #endregion
            }

            /// <summary>
            /// Four pass-through values under IAWerkzeug, independent of the same-named input
            /// fields in EWerkzeug and EAbrichtrad.
            /// </summary>
            public class AWerkzeug : IAWerkzeug
            {
                public double Achskreuzwinkel;
                public double Betriebseingriffswinkel;
                public double Profilverschiebung;
                public double Schraegungswinkel;

                double IAWerkzeug.Achskreuzwinkel
                {
                    get => this.Achskreuzwinkel;
                    set => this.Achskreuzwinkel = value;
                }

                double IAWerkzeug.Betriebseingriffswinkel
                {
                    get => this.Betriebseingriffswinkel;
                    set => this.Betriebseingriffswinkel = value;
                }

                double IAWerkzeug.Profilverschiebung
                {
                    get => this.Profilverschiebung;
                    set => this.Profilverschiebung = value;
                }

                double IAWerkzeug.Schraegungswinkel
                {
                    get => this.Schraegungswinkel;
                    set => this.Schraegungswinkel = value;
                }
            }
        }
    }
}
