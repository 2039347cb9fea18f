/*
 * Evaluates a gear rolling-test curve and turns it into gear geometry. Auswerten cleans the
 * recorded curve of (i, x) points and derives runout, tooth action, eccentricity and roundness
 * from it. It then uses involute formulas to compute centre distances, profile shifts, two-ball
 * dimensions, stock and a status code. A run in mode 0 evaluates the master gear against the
 * calibration gear and must come first, because it leaves AchsabstandKorrektur and the master
 * error curve Pruefradkurve behind for later runs in modes 1 and 2. All inputs and results live in
 * Struktur: its eingabedaten are read and its ausgabedaten written by most methods, so the order
 * of the pairing calls inside Auswerten matters, with ProfilverschiebungRT and Werkzeugachsabstand
 * passing values between steps. Angles are held in degrees and converted by the nested Funktionen
 * helper, and many quantities are solved by Newton iterations, some of which stop after a fixed
 * step count.
 */
using AdaptivHonen.Functions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdaptivHonen.Classes;
using System.Text.RegularExpressions;

namespace AdaptivHonen
{
	/// <summary>
	/// One instance keeps state between Auswerten calls (AchsabstandKorrektur, Pruefradkurve,
	/// Kalibrierrad), so the mode-0 run and the later workpiece runs have to use the same object.
	/// </summary>
	public class AdaptivHonFunktionen
	{
		/// <summary>
		/// Working curve. SetMesskurve stores the caller's list itself, so the marker removal and
		/// trimming in Messkurven_mitteln change that list; later steps replace the field with
		/// newly built lists (resampled, averaged).
		/// </summary>
		List<gimbal_head_point> Messkurve;

		/// <summary>
		/// Carries both error texts and progress notes; notes start with "i " and most are sent
		/// only when Einstellungen.Debug is set. OnFehler invokes the delegate without a null test,
		/// so a handler has to be attached before Auswerten runs.
		/// </summary>
		public event Textdelegate Fehler;

		private void OnFehler(string text)
		{
			Fehler(text);
		}

		/// <summary>
		/// Supplies the debug switch, the master-curve smoothing width and factor for each flank
		/// side, and the choice between sine-fit runout and smoothed runout.
		/// </summary>
		public Einstellungen Einstellungen { get; set; }

		/// <summary>
		/// Copy of the curve after marker removal and trimming (to whole workpiece revolutions, or
		/// to one revolution on the time-based path), taken before the master curve is subtracted
		/// and before revolutions are averaged.
		/// </summary>
		public List<gimbal_head_point> Messkurve_Reduziert_Original;
		/// <summary>
		/// Sine-fit value for each point of the working curve, filled by
		/// fkt_Rundlauffehler_aus_Messkurve2 only when the fit succeeds.
		/// </summary>
		public List<gimbal_head_point> Messkurve_Regressionssinus;
		/// <summary>
		/// Copy of the working curve as Messkurven_mitteln leaves it, made with new point objects.
		/// </summary>
		public List<gimbal_head_point> Messkurve_Reduziert_PruefradKompensiert;
		/// <summary>
		/// Copy of the curve returned by the runout step: the twice-smoothed curve, or the working
		/// curve itself when that step throws.
		/// </summary>
		public List<gimbal_head_point> Messkurve_Reduziert_PruefradKompensiert_Geglaettet;

		/// <summary>
		/// Receives the master-compensated value of every sample in workpiece runs and is rebuilt
		/// on each such run.
		/// </summary>
		private List<double> tempKurve = new List<double>();
		/// <summary>
		/// All inputs (eingabedaten) and results (ausgabedaten); replaced through
		/// Struktur_Austausch.
		/// </summary>
		private IAdaptivHonStruktur Struktur = new AdaptivHonStruktur();

		/// <summary>
		/// Mode of the current Auswerten call: 0 master against calibration gear, 1 workpiece with
		/// dresser pairing and touch/end positions, 2 workpiece with a single pairing.
		/// Messkurven_mitteln reads it to decide whether to build or to apply the master curve.
		/// </summary>
		int werkstueck;

		/// <summary>
		/// Set in mode 0 as calibration distance minus measured distance; every later workpiece run
		/// adds it to its own measured distance. Example: calibration 50.000 and measured mean
		/// 49.980 give 0.020.
		/// </summary>
		public double AchsabstandKorrektur;
		/// <summary>
		/// Last centre distance produced by Paarung_Werkstueck_Honring; Auswerten reads it after
		/// each pairing to keep the touch and end values.
		/// </summary>
		double Werkzeugachsabstand;
		/// <summary>
		/// Theoretical distance between master and calibration gear, written by
		/// Paarung_Pruefrad_Kalibrierrad.
		/// </summary>
		double Kalibrierachsabstand;
		/// <summary>
		/// Workpiece profile shift derived from the measured distance by Paarung_Rohteil_Pruefrad;
		/// Paarung_Werkstueck_Honring in mode 1 with Betriebsart 0 subtracts the stock from it.
		/// </summary>
		double ProfilverschiebungRT;
		Funktionen fkt = new Funktionen();

		#region Übergabe

		/// <summary>
		/// Peak-to-peak of each workpiece revolution plus one value for the averaged revolution,
		/// filled by Messkurven_mitteln and averaged with the smoothed runout, then cleared, in the
		/// runout step.
		/// </summary>
		List<double> rundlaufverrechnung = new List<double>();

		public AdaptivHonFunktionen()
		{
			Einstellungen = new Einstellungen();
		}

		/// <summary>
		/// Replacing the data clears Kalibrierrad when module, workpiece tooth count or workpiece
		/// helix differ from the current data, so the calibration result is marked as no longer
		/// matching.
		/// </summary>
		public IAdaptivHonStruktur Struktur_Austausch
		{
			get
			{
				return Struktur;
			}
			set
			{
				if (Struktur.eingabedaten.eAllgemein.Normalmodul != value.eingabedaten.eAllgemein.Normalmodul ||
					Struktur.eingabedaten.eWerkstueck.Zaehnezahl != value.eingabedaten.eWerkstueck.Zaehnezahl ||
					Struktur.eingabedaten.eWerkstueck.Schraegungswinkel != value.eingabedaten.eWerkstueck.Schraegungswinkel)
				{
					Kalibrierrad = false;
				}
				Struktur = value;
			}
		}

		/// <summary>
		/// When true, Messkurven_mitteln skips the mark-based averaging and keeps one revolution by
		/// time instead.
		/// </summary>
		public bool CalibrationPrkDone { get; set; }

		/// <summary>
		/// Set after a mode-0 evaluation; cleared by Struktur_Austausch when module, tooth count or
		/// helix change.
		/// </summary>
		public bool Kalibrierrad { get; set; }

		/// <summary>
		/// Stores the list reference without copying it.
		/// </summary>
		public void SetMesskurve(List<gimbal_head_point> _messkurve)
		{
			Messkurve = _messkurve;
		}
		#endregion

		/// <summary>
		/// Master gear error curve, one value per resampled point. It is built only in a mode-0 run
		/// on the mark-based path: the revolutions are averaged point by point, the mean is
		/// removed, then the result is smoothed and scaled. Later runs use its length as the
		/// resample count and subtract it cyclically.
		/// </summary>
		public List<double> Pruefradkurve { get; set; }

		/// <summary>
		/// Duration of the recording; only the time-based path uses it, to find how many samples
		/// make up one revolution.
		/// </summary>
		public TimeSpan Messzeit { get; set; }

		/// <summary>
		/// Runs the whole evaluation of one recorded curve: averaging, runout, copies of the
		/// curves, the master's profile shift, then the pairing sequence of the chosen mode. side
		/// picks the per-flank smoothing settings for the master curve. An error in averaging ends
		/// the run; errors from the later pairing calls are not caught here.
		/// </summary>
		public void Auswerten(int Werkstueck, int side)
		{
			werkstueck = Werkstueck;
			try
			{
				Messkurven_mitteln(side);
			}
			catch (Exception _fe)
			{
				OnFehler(_fe.ToString());
				// A failed averaging sets status 0 for workpiece runs; mode 0 writes no status.
				if (Werkstueck >= 1)
					Struktur.ausgabedaten.aWerkstueck.Statusmeldung = 0;
				return;
			}

			List<gimbal_head_point> Rundlauf;

			try
			{
				// If the runout step throws, the unsmoothed working curve stands in for its
				// result, so the following steps still get a curve.
				Rundlauf = fkt_Rundlauffehler_aus_Messkurve2(werkstueck);
			}
			catch (Exception e)
			{
				OnFehler("Fehler beim Rundlauf bestimmen (Regression):\r\n" + e.ToString());
				Rundlauf = Messkurve;
			}


			// Both result curves are built from new points, so later changes to Messkurve do not
			// reach them.
			Messkurve_Reduziert_PruefradKompensiert = new List<gimbal_head_point>();
			for (int i = 0; i < Messkurve.Count; i++)
				Messkurve_Reduziert_PruefradKompensiert.Add(new gimbal_head_point(Messkurve[i].i, Messkurve[i].x));
			Messkurve_Reduziert_PruefradKompensiert_Geglaettet = new List<gimbal_head_point>();
			for (int i = 0; i < Rundlauf.Count; i++)
				Messkurve_Reduziert_PruefradKompensiert_Geglaettet.Add(new gimbal_head_point(Rundlauf[i].i, Rundlauf[i].x));
			// Has to precede the pairings: they read ePruefrad.Profilverschiebung, which this
			// updates from the master's ball dimension when one is entered.
			Profilversch_PR_berechnen();

			#region Ergebnisse vom Prüfrad

			if (werkstueck == 0)
			{
				// Computes the calibration distance; fkt_Achsabstandskorrektur calls it again and
				// stores the correction from the mean measured distance (Typ 0).
				Paarung_Pruefrad_Kalibrierrad();
				fkt_Achsabstandskorrektur(werkstueck, Rundlauf, 0);
				Kalibrierrad = true;
			}
			#endregion

			#region Ergebnisse vom Werkstück mit Abrichten
			// Mode 1 solves the workpiece/ring pairing twice: at touch (stock 0, crossing angle
			// tracked) and at the end of honing (stock from the settings or from the measurement,
			// crossing angle held). Between the two, the measured distance is rebuilt from the
			// mean (Typ 0) and then from the minimum (Typ 1) of the runout curve.
			if (werkstueck == 1)
			{
				double Werkstueck_Achskreuzwinkel_End = 0;
				double Werkstueck_Achsabstand_End = 0;
				double Werkstueck_Achskreuzwinkel_Beruehr = 0;
				double Werkstueck_Achsabstand_Beruehr = 0;
				double Werkstueck_Fertigkugelmass = 0;
				double Werkstueck_Kugelmass = 0;
				double Aufmass_Gemessen = 0;
				// Dresser pairing runs only with a non-zero dresser tooth count; it writes the
				// ring's shift and helix, which Paarung_Werkstueck_Honring reads. Its exception on
				// a failed solve is not caught in Auswerten.
				if (Struktur.eingabedaten.eAbrichtrad.Zaehnezahl != 0)
					Paarung_Abrichter_Honring();
				//Wurde ein gefahrener Achsabstand angegeben ??
				if (Struktur.eingabedaten.eWerkzeug.Achsabstand_gefahren != 0 && Struktur.eingabedaten.eWerkzeug.Kugelmass_gefahren != 0)
					Rueckrechnung_Werkstueck_Honring();
				// Mean measured distance plus correction goes to aWerkstueck.Achsabstand.
				fkt_Achsabstandskorrektur(werkstueck, Rundlauf, 0);

				// Adds half the runout to that distance. Example: 50.100 with runout 0.010 becomes
				// 50.105.
				Struktur.ausgabedaten.aWerkstueck.Achsabstand = Struktur.ausgabedaten.aWerkstueck.Achsabstand + Struktur.ausgabedaten.aWerkstueck.Rundlauf / 2;

				// Derives the raw shift, ball dimension and stock from that distance; the stock is
				// saved and set to 0 so the next pairing gives the touch position.
				Paarung_Rohteil_Pruefrad(werkstueck);
				Aufmass_Gemessen = Struktur.ausgabedaten.aWerkstueck.Aufmass;
				Struktur.ausgabedaten.aWerkstueck.Aufmass = 0;
				// Touch pairing with crossing-angle tracking: the computed crossing angle is kept
				// and no centre-distance offset is applied.
				Paarung_Werkstueck_Honring(0, 1, true);
				Werkstueck_Achskreuzwinkel_Beruehr = Struktur.ausgabedaten.aWerkzeug.Achskreuzwinkel;
				// Puts the measured stock back for the later branches.
				Struktur.ausgabedaten.aWerkstueck.Aufmass = Aufmass_Gemessen;
				Werkstueck_Achsabstand_Beruehr = Werkzeugachsabstand;

				// Rebuilds the distance from the curve minimum (Typ 1), without the half-runout
				// term, and recomputes the raw shift from it for the end pairing.
				fkt_Achsabstandskorrektur(1, Rundlauf, 1);
				Paarung_Rohteil_Pruefrad(1);

				// Betriebsart 0 hones to the fixed stock per flank; any other value uses the stock
				// measured from the mean curve.
				if (Struktur.eingabedaten.eAllgemein.Betriebsart == 0)
				{
					Struktur.ausgabedaten.aWerkstueck.Aufmass = Struktur.eingabedaten.eAllgemein.AbtragproFlanke;
				}
				else
				{
					Struktur.ausgabedaten.aWerkstueck.Aufmass = Aufmass_Gemessen;
				}

				// End pairing with the crossing angle held at the set value; for WKS 1 it also
				// writes Fertigkugelmass through Paarung_Rohteil_Pruefrad_BSF.
				Paarung_Werkstueck_Honring(Struktur.eingabedaten.eAllgemein.Betriebsart, 1, false);
				Werkstueck_Achskreuzwinkel_End = Struktur.ausgabedaten.aWerkzeug.Achskreuzwinkel;
				Werkstueck_Achsabstand_End = Werkzeugachsabstand;
				Werkstueck_Fertigkugelmass = Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass;

				// Back to the mean distance, so the reported Kugelmass and stock come from the
				// mean; Fertigkugelmass is put back from the end pairing.
				fkt_Achsabstandskorrektur(werkstueck, Rundlauf, 0);
				Paarung_Rohteil_Pruefrad(1);
				Werkstueck_Kugelmass = Struktur.ausgabedaten.aWerkstueck.Kugelmass;
				Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass = Werkstueck_Fertigkugelmass;
				// The status check sees the mean-based stock and ball dimension and the end
				// pairing's finished dimension.
				Struktur.ausgabedaten.aWerkstueck.Statusmeldung = fkt_Pruefen_ob_Ausschuss(1);

				//s statusmeldungen nachverarbeiten. wenn berechneter Enddurchmesser ausserhalb toleranz ist, probiere einen anderen Aufmass-wert aus
				if (Struktur.ausgabedaten.aWerkstueck.Statusmeldung == 8 && Struktur.eingabedaten.eAllgemein.Betriebsart == 0)
				{
					// Min-based distance again, because the end pairing's workpiece shift is
					// ProfilverschiebungRT from this call.
					fkt_Achsabstandskorrektur(1, Rundlauf, 1);
					Paarung_Rohteil_Pruefrad(1);

					Struktur.ausgabedaten.aWerkstueck.Aufmass = Struktur.eingabedaten.eAllgemein.AbtragproFlanke;
					while (Struktur.ausgabedaten.aWerkstueck.Aufmass <= Struktur.eingabedaten.eAllgemein.Maximalabtrag)
					{
						Struktur.ausgabedaten.aWerkstueck.Aufmass = Struktur.ausgabedaten.aWerkstueck.Aufmass + 0.0001;
						Paarung_Werkstueck_Honring(Struktur.eingabedaten.eAllgemein.Betriebsart, 1, false);
						if (Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass < Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.BSmax)
						{
							Werkstueck_Fertigkugelmass = Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass;
							Werkstueck_Achskreuzwinkel_End = Struktur.ausgabedaten.aWerkzeug.Achskreuzwinkel;
							Werkstueck_Achsabstand_End = Werkzeugachsabstand;
							break;
						}
					}
					// Paarung_Rohteil_Pruefrad above replaced Kugelmass with the min-based value;
					// the mean-based one is restored before the status check.
					Struktur.ausgabedaten.aWerkstueck.Kugelmass = Werkstueck_Kugelmass;
					Struktur.ausgabedaten.aWerkstueck.Statusmeldung = fkt_Pruefen_ob_Ausschuss(1);
				}

				//Korrekturwert berücksichtigen
				if (Werkstueck_Achsabstand_End < 0)
				{
					Werkstueck_Achsabstand_End = Werkstueck_Achsabstand_End - Struktur.eingabedaten.eAllgemein.Korrekturwert;
				}
				else
				{
					Werkstueck_Achsabstand_End = Werkstueck_Achsabstand_End + Struktur.eingabedaten.eAllgemein.Korrekturwert;
				}

				Struktur.ausgabedaten.aWerkstueck.Achsabstand_End = Werkstueck_Achsabstand_End;
				Struktur.ausgabedaten.aWerkstueck.Achsabstand_Beruehr = Werkstueck_Achsabstand_Beruehr;
				Struktur.ausgabedaten.aWerkstueck.Achskreuzwinkel_End = Werkstueck_Achskreuzwinkel_End;
				Struktur.ausgabedaten.aWerkstueck.Achskreuzwinkel_Beruehr = Werkstueck_Achskreuzwinkel_Beruehr;
				Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass = Werkstueck_Fertigkugelmass;
			}
			#endregion

			#region Ergebnisse vom Werkstück Spindelhonen

			// Mode 2 uses only the mean distance and one pairing, with the workpiece shift taken
			// from Sollkugelmass inside the pairing.
			if (werkstueck == 2)
			{
				fkt_Achsabstandskorrektur(werkstueck, Rundlauf, 0);

				Paarung_Rohteil_Pruefrad(werkstueck);
				Paarung_Werkstueck_Honring(Struktur.eingabedaten.eAllgemein.Betriebsart, 2, false);
				Struktur.ausgabedaten.aWerkstueck.Statusmeldung = fkt_Pruefen_ob_Ausschuss(2);
			}

			#endregion
		}

		#region Ausgegliederte Funktionen

		#region Grundfunktionen

		/// <summary>
		/// Profile shift factor of the workpiece from a two-ball dimension. Even tooth counts use
		/// MdK − DM directly, odd counts multiply the base diameter by cos(90°/z). The angle at the
		/// ball centres, its involute and the half tooth-space angle then give x = (π −
		/// 2·z·η)/(4·tan αn). fkt.ACos clamps, so an impossible dimension gives 0° instead of NaN.
		/// </summary>
		public double Profilversch_WKS_berechnen(double Kugelmass, double Kugeldurchmesser)
		{
			double Normalmodul = Struktur.eingabedaten.eAllgemein.Normalmodul;
			double Normaleingriffswinkel = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double Schraegungswinkel = Struktur.eingabedaten.eAllgemein.Schraegungswinkel;
			double Profilverschiebungsfaktor = 0;
			double Zähnezahl = Struktur.eingabedaten.eWerkstueck.Zaehnezahl;
			double Kugelmaß = Kugelmass;
			double Kugeldurchmesser_DM = Kugeldurchmesser;

			// d0 is the reference diameter here and d01 the base diameter.
			double d0 = Normalmodul * Zähnezahl / Math.Cos(fkt.rad(Schraegungswinkel));

			// Transverse pressure angle from tan αt = tan αn / cos β, returned in degrees.
			double alphattemp = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel)) / Math.Cos(fkt.rad(Schraegungswinkel))));
			double invalphatt = fkt.inv(alphattemp);
			double d01 = d0 * Math.Cos(fkt.rad(alphattemp));

			double alpha_k = 0;
			if (Zähnezahl % 2 == 0)
				alpha_k = fkt.grad(fkt.ACos(d01 / (Kugelmaß - Kugeldurchmesser_DM)));
			else
				alpha_k = fkt.grad(fkt.ACos(d01 * Math.Cos(Math.PI / (2 * Zähnezahl)) / (Kugelmaß - Kugeldurchmesser_DM)));


			double inv_alpha_k = fkt.inv(alpha_k);

			// Half tooth-space angle η in radians: DM/(z·mn·cos αn) + inv αt − inv αk.
			double halbwinkel_rad = Kugeldurchmesser_DM / (Zähnezahl * Normalmodul * Math.Cos(fkt.rad(Normaleingriffswinkel))) + invalphatt - inv_alpha_k;
			double halbwinkel = fkt.grad(halbwinkel_rad);
			Profilverschiebungsfaktor = (Math.PI - 2 * Zähnezahl * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(Normaleingriffswinkel)));
			return Profilverschiebungsfaktor;

		}





		/// <summary>
		/// Same calculation for the master gear with its own tooth count and balls; the result is
		/// written into the input data. With Zweikugelmass 0 the entered Profilverschiebung is kept
		/// as is.
		/// </summary>
		public void Profilversch_PR_berechnen()
		{
			double Normalmodul = Struktur.eingabedaten.eAllgemein.Normalmodul;
			double Normaleingriffswinkel = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double Schraegungswinkel = Struktur.eingabedaten.eAllgemein.Schraegungswinkel;
			double Profilverschiebungsfaktor = 0;
			double Zähnezahl = Struktur.eingabedaten.ePruefrad.Zaehnezahl;

			if (Struktur.eingabedaten.ePruefrad.Zweikugelmass != 0)
			{
				double Kugelmaß = Struktur.eingabedaten.ePruefrad.Zweikugelmass;
				double Kugeldurchmesser_DM = Struktur.eingabedaten.ePruefrad.Messkugeldurchmesser;

				double d0 = Normalmodul * Zähnezahl / Math.Cos(fkt.rad(Schraegungswinkel));

				double alphattemp = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel)) / Math.Cos(fkt.rad(Schraegungswinkel))));
				double invalphatt = fkt.inv(alphattemp);
				double d01 = d0 * Math.Cos(fkt.rad(alphattemp));

				double alpha_k = 0;
				if (Zähnezahl % 2 == 0)
					alpha_k = fkt.grad(fkt.ACos(d01 / (Kugelmaß - Kugeldurchmesser_DM)));
				else
					alpha_k = fkt.grad(fkt.ACos(d01 * Math.Cos(Math.PI / (2 * Zähnezahl)) / (Kugelmaß - Kugeldurchmesser_DM)));


				double inv_alpha_k = fkt.inv(alpha_k);

				double halbwinkel_rad = Kugeldurchmesser_DM / (Zähnezahl * Normalmodul * Math.Cos(fkt.rad(Normaleingriffswinkel))) + invalphatt - inv_alpha_k;
				double halbwinkel = fkt.grad(halbwinkel_rad);
				Profilverschiebungsfaktor = (Math.PI - 2 * Zähnezahl * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(Normaleingriffswinkel)));
				Struktur.eingabedaten.ePruefrad.Profilverschiebung = Profilverschiebungsfaktor;
			}
		}



		/// <summary>
		/// Target profile shift of the workpiece from Sollkugelmass; Paarung_Rohteil_Pruefrad
		/// measures the stock against it.
		/// </summary>
		public double Sollprofilverschiebungsfaktor()
		{
			double Normalmodul = Struktur.eingabedaten.eAllgemein.Normalmodul;
			double Normaleingriffswinkel = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double Schraegungswinkel = Struktur.eingabedaten.eAllgemein.Schraegungswinkel;
			double Profilverschiebungsfaktor = 0;
			double Zähnezahl = Struktur.eingabedaten.eWerkstueck.Zaehnezahl;

			double Kugelmaß = Struktur.eingabedaten.eAllgemein.Sollkugelmass;
			double Kugeldurchmesser_DM = Struktur.eingabedaten.eWerkstueck.Messkugeldurchmesser;

			double halbwinkel = 0;
			double inv_alpha_k = 0;

			double alphattemp = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel)) / Math.Cos(fkt.rad(Schraegungswinkel))));
			double d01 = Normalmodul * Zähnezahl / Math.Cos(fkt.rad(Schraegungswinkel)) * Math.Cos(fkt.rad(alphattemp));
			double alpha_k = 0;
			if (Zähnezahl % 2 == 0)
				alpha_k = fkt.grad(fkt.ACos(d01 / (Kugelmaß - Kugeldurchmesser_DM)));
			else
				alpha_k = fkt.grad(fkt.ACos(d01 * Math.Cos(Math.PI / (2 * Zähnezahl)) / (Kugelmaß - Kugeldurchmesser_DM)));

			inv_alpha_k = fkt.inv(alpha_k);
			halbwinkel = fkt.grad(Kugeldurchmesser_DM / (Zähnezahl * Normalmodul * Math.Cos(fkt.rad(Normaleingriffswinkel))) + fkt.inv(alphattemp) - inv_alpha_k);
			Profilverschiebungsfaktor = (Math.PI - 2 * Zähnezahl * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(Normaleingriffswinkel)));
			return Profilverschiebungsfaktor;
		}



		/// <summary>
		/// Calibration distance between master and calibration gear. The calibration gear's shift
		/// comes from its ball dimension, the working transverse angle from inv αwt =
		/// 2·(x1+x2)/(z1+z2)·tan αn + inv αt, and the distance from the two working diameters.
		/// Returns 0 when the Newton loop passes 300000 steps, and in that case
		/// Kalibrierachsabstand is not updated.
		/// </summary>
		public double Paarung_Pruefrad_Kalibrierrad()
		{
			//Kalibrierrad
			double Normalmodul_Prk = Struktur.eingabedaten.eAllgemein.Normalmodul;
			double Normaleingriffswinkel_Prk = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double Schraegungswinkel_Prk = Struktur.eingabedaten.eAllgemein.Schraegungswinkel;
			double z1_Prk = Struktur.eingabedaten.eKalibrierrad.Zaehnezahl;
			double Zweikugelmaß_Prk = Struktur.eingabedaten.eKalibrierrad.Zweikugelmass;
			double Messkugeldurchmesser_Prk = Struktur.eingabedaten.eKalibrierrad.Messkugeldurchmesser;

			//Prüfrad
			double z1_Pruefrad = Struktur.eingabedaten.ePruefrad.Zaehnezahl;
			double Profilverschiebungsfaktor_Pruefrad = Struktur.eingabedaten.ePruefrad.Profilverschiebung;

			double alphattemp_Prk = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel_Prk)) / Math.Cos(fkt.rad(Schraegungswinkel_Prk))));
			double invalphatt_prk = fkt.inv(alphattemp_Prk);
			// In this method d01_Prk is the reference diameter and d0_prk the base diameter.
			double d01_Prk = Normalmodul_Prk * z1_Prk / Math.Cos(fkt.rad(Schraegungswinkel_Prk));
			double d0_prk = d01_Prk * Math.Cos(fkt.rad(alphattemp_Prk));

			double alpha_k = 0;
			if (z1_Prk % 2 == 0)
				alpha_k = fkt.grad(fkt.ACos(d0_prk / (Zweikugelmaß_Prk - Messkugeldurchmesser_Prk)));
			else
				alpha_k = fkt.grad(fkt.ACos(d0_prk * Math.Cos(Math.PI / (2 * z1_Prk)) / (Zweikugelmaß_Prk - Messkugeldurchmesser_Prk)));

			double inv_alpha_k = fkt.inv(alpha_k);
			double halbwinkel = fkt.grad(Messkugeldurchmesser_Prk / (z1_Prk * Normalmodul_Prk * Math.Cos(fkt.rad(Normaleingriffswinkel_Prk))) + invalphatt_prk - inv_alpha_k);
			double Profilverschiebungsfaktor_Prk = (Math.PI - 2 * z1_Prk * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(Normaleingriffswinkel_Prk)));

			double d01_Pruefrad = Normalmodul_Prk * z1_Pruefrad / Math.Cos(fkt.rad(Schraegungswinkel_Prk));
			double Inv_Alphawt = Math.Abs(2 * ((Profilverschiebungsfaktor_Pruefrad + Profilverschiebungsfaktor_Prk) / (z1_Pruefrad + z1_Prk)) * Math.Tan(fkt.rad(Normaleingriffswinkel_Prk)) + invalphatt_prk);
			// Start value from inv α ≈ α³/3: inv 20° = 0.014904 gives (3·0.014904)^(1/3) = 0.355
			// rad, about 20.3°.
			double Alphawt_korr_temp = fkt.grad(Math.Pow(Math.Abs(3 * Inv_Alphawt), 1.0 / 3));
			double Alphawt_korr = 0;
			double schritt = 1;

			int zähler = 0;
			while (schritt > 0.000001)
			{
				// Newton step on inv α − Inv_Alphawt, using the derivative of inv α, which is tan²α.
				// The loop ends once a step is below 1e-6.
				Alphawt_korr = ((-Math.Tan(fkt.rad(Alphawt_korr_temp))) + fkt.rad(Alphawt_korr_temp) + Inv_Alphawt) / (Math.Pow(Math.Tan(fkt.rad(Alphawt_korr_temp)), 2)) + Alphawt_korr_temp;
				schritt = Math.Sqrt(Math.Pow((Alphawt_korr - Alphawt_korr_temp), 2));
				Alphawt_korr_temp = Alphawt_korr;
				zähler++;
				if (zähler > 300000)
					return 0;
			}

			// Working diameter = reference diameter·cos αt / cos αwt for each gear; half their sum
			// is the centre distance.
			double dw1_Prk = d01_Prk * Math.Cos(fkt.rad(alphattemp_Prk)) / Math.Cos(fkt.rad(Alphawt_korr));
			double Achsabstand_Prk = (d01_Pruefrad * Math.Cos(fkt.rad(alphattemp_Prk)) / Math.Cos(fkt.rad(Alphawt_korr)) + dw1_Prk) * 0.5;
			Struktur.ausgabedaten.aKalibrierrad.Profilverschiebung = Profilverschiebungsfaktor_Prk;
			Struktur.ausgabedaten.aKalibrierrad.Kalibriermass = Achsabstand_Prk;
			Kalibrierachsabstand = Achsabstand_Prk;
			return Kalibrierachsabstand;
		}


		/// <summary>
		/// From the centre distance measured against the master, derives the workpiece profile
		/// shift, its two-ball dimension and the stock relative to the target shift. WKS 1 adds the
		/// RT ball offset, WKS 2 the FT offset, any other value none. The shift is kept in
		/// ProfilverschiebungRT for Paarung_Werkstueck_Honring.
		/// </summary>
		public void Paarung_Rohteil_Pruefrad(int WKS)
		{
			double Normalmodul_Wkst = Struktur.eingabedaten.eAllgemein.Normalmodul;
			double Normaleingriffswinkel_Wkst = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double Schraegungswinkel_Wkst = Struktur.eingabedaten.eAllgemein.Schraegungswinkel;
			double Achsabstand_Wkst = Struktur.ausgabedaten.aWerkstueck.Achsabstand;
			int z1_Wkst = Struktur.eingabedaten.eWerkstueck.Zaehnezahl;
			double Messkugeldurchmesser_Wkst = Struktur.eingabedaten.eWerkstueck.Messkugeldurchmesser;

			double Soll_Prof_Wkst = Sollprofilverschiebungsfaktor();
			int z1_Pruefrad = Struktur.eingabedaten.ePruefrad.Zaehnezahl;
			double Profilverschiebungsfaktor_Pruefrad = Struktur.eingabedaten.ePruefrad.Profilverschiebung;

			double alphattemp_Wkst = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel_Wkst)) / Math.Cos(fkt.rad(Schraegungswinkel_Wkst))));
			double invalphatt_wkst = fkt.inv(alphattemp_Wkst);
			double d01_Wkst = Normalmodul_Wkst * z1_Wkst / Math.Cos(fkt.rad(Schraegungswinkel_Wkst));
			double d0wkst = d01_Wkst * Math.Cos(fkt.rad(alphattemp_Wkst));

			// Distance at zero shift: half the sum of both reference diameters.
			double Nullachsabstand = (Normalmodul_Wkst * z1_Pruefrad / Math.Cos(fkt.rad(Schraegungswinkel_Wkst)) + d01_Wkst) * 0.5;
			// Working angle from a0·cos αt = a·cos αwt with the measured distance.
			double Alphawt = fkt.grad(fkt.ACos(Nullachsabstand * Math.Cos(fkt.rad(alphattemp_Wkst)) / Achsabstand_Wkst));

			// The involute balance gives the shift sum; minus the master's shift it is the
			// workpiece shift.
			double ProfilverschiebungRohteil = (Math.Tan((Alphawt * Math.PI) / 180) - (Alphawt * Math.PI) / 180 - invalphatt_wkst) * (z1_Pruefrad + z1_Wkst) / (2 * Math.Tan(fkt.rad(Normaleingriffswinkel_Wkst))) - Profilverschiebungsfaktor_Pruefrad;

			double halbwinkel = fkt.grad((Math.PI - 4 * ProfilverschiebungRohteil * Math.Tan(fkt.rad(Normaleingriffswinkel_Wkst))) / (2 * z1_Wkst));
			double inv_alpha_k = Messkugeldurchmesser_Wkst / (z1_Wkst * Normalmodul_Wkst * Math.Cos(fkt.rad(Normaleingriffswinkel_Wkst))) - fkt.rad(halbwinkel) + invalphatt_wkst;
			// From that shift the ball-centre involute is known, and its angle is found by Newton
			// from the cube-root start; this loop has no step limit.
			double alpha_k_vorher = fkt.grad(fkt.Pow(3 * inv_alpha_k, 1.0 / 3));

			double alpha_k = 0;
			double schritt = 1;
			while (schritt > 0.000001)
			{
				alpha_k = ((-Math.Tan(fkt.rad(alpha_k_vorher)) + fkt.rad(alpha_k_vorher) + inv_alpha_k) / (Math.Pow(Math.Tan(fkt.rad(alpha_k_vorher)), 2)) + alpha_k_vorher);
				schritt = Math.Sqrt(Math.Pow((alpha_k - alpha_k_vorher), 2));
				alpha_k_vorher = alpha_k;
			}
			double dk = d0wkst / Math.Cos(fkt.rad(alpha_k));
			double MdK = 0;
			if (z1_Wkst % 2 == 0)
			{
				MdK = dk + Messkugeldurchmesser_Wkst;
			}
			else
			{
				MdK = dk * Math.Cos(Math.PI / (2 * z1_Wkst)) + Messkugeldurchmesser_Wkst;
			}
			// Stock per flank = (x − x_soll)·mn·sin αn. Example: Δx 0.1, mn 2 and αn 20° give
			// 0.1·2·0.342 = 0.0684.
			double Aufmass = (ProfilverschiebungRohteil - Soll_Prof_Wkst) * Math.Sin(fkt.rad(Normaleingriffswinkel_Wkst)) * Normalmodul_Wkst;
			ProfilverschiebungRT = ProfilverschiebungRohteil;

			double Optimierungsoffset = 0;
			if (WKS == 1)
				Optimierungsoffset = Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.BSoffset;
			else if (WKS == 2)
				Optimierungsoffset = Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.BSoffset;

			Struktur.ausgabedaten.aWerkstueck.Kugelmass = MdK + Optimierungsoffset;
			Struktur.ausgabedaten.aWerkstueck.Aufmass = Aufmass;
		}

		/// <summary>
		/// Two-ball dimension for a given workpiece shift, without any offset;
		/// Paarung_Werkstueck_Honring uses it for the finished dimension.
		/// </summary>
		public double Paarung_Rohteil_Pruefrad_BSF(double ProfXft)
		{
			double Normalmodul_Wkst = Struktur.eingabedaten.eAllgemein.Normalmodul;
			double Normaleingriffswinkel_Wkst = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double Schraegungswinkel_Wkst = Struktur.eingabedaten.eAllgemein.Schraegungswinkel;
			int z1_Wkst = Struktur.eingabedaten.eWerkstueck.Zaehnezahl;
			double Messkugeldurchmesser_Wkst = Struktur.eingabedaten.eWerkstueck.Messkugeldurchmesser;

			double alphattemp_Wkst = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel_Wkst)) / Math.Cos(fkt.rad(Schraegungswinkel_Wkst))));
			double invalphatt_wkst = fkt.inv(alphattemp_Wkst);

			double d01_Wkst = Normalmodul_Wkst * z1_Wkst / Math.Cos(fkt.rad(Schraegungswinkel_Wkst));
			double db = d01_Wkst * Math.Cos(fkt.rad(alphattemp_Wkst));

			double halbwinkel = fkt.grad((Math.PI - 4 * ProfXft * Math.Tan(fkt.rad(Normaleingriffswinkel_Wkst))) / (2 * z1_Wkst));
			double inv_alpha_k = Messkugeldurchmesser_Wkst / (z1_Wkst * Normalmodul_Wkst * Math.Cos(fkt.rad(Normaleingriffswinkel_Wkst))) - fkt.rad(halbwinkel) + invalphatt_wkst;

			double alpha_k_vorher = fkt.grad(fkt.Pow(3 * inv_alpha_k, 1.0 / 3));
			double alpha_k = 0;

			double schritt = 1;
			while (schritt > 0.000001)
			{
				alpha_k = (-Math.Tan(fkt.rad(alpha_k_vorher)) + fkt.rad(alpha_k_vorher) + inv_alpha_k) / (Math.Pow(Math.Tan(fkt.rad(alpha_k_vorher)), 2)) + alpha_k_vorher;
				schritt = Math.Sqrt(Math.Pow((alpha_k - alpha_k_vorher), 2));
				alpha_k_vorher = alpha_k;
			}

			double dk = db / Math.Cos(fkt.rad(alpha_k));
			double MdK = 0;

			if (z1_Wkst % 2 == 0)
			{
				MdK = dk + Messkugeldurchmesser_Wkst;
			}
			else
			{
				MdK = dk * Math.Cos(Math.PI / (2 * z1_Wkst)) + Messkugeldurchmesser_Wkst;
			}
			return MdK;
		}

		/// <summary>
		/// Fills the dresser/ring input from Struktur and solves it with free start values; a
		/// dresser crossing angle of 0 falls back to the general crossing angle.
		/// </summary>
		public void Paarung_Abrichter_Honring()
		{
			AbrichterHonradT1.Eingabe eingabe = new AbrichterHonradT1.Eingabe();

			//Werkzeug
			eingabe.Normalmodul_mn = Struktur.eingabedaten.eAllgemein.Normalmodul;
			eingabe.Normaleingriffswinkel_Alphan = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;

			//Abrichtrad
			eingabe.Achskreuzwinkel_SigmaA = Struktur.eingabedaten.eAbrichtrad.Achskreuzwinkel;
			if (Struktur.eingabedaten.eAbrichtrad.Achskreuzwinkel == 0)
				eingabe.Achskreuzwinkel_SigmaA = Struktur.eingabedaten.eAllgemein.Achskreuzwinkel;
			eingabe.Achsabstand_aw = Struktur.eingabedaten.eAbrichtrad.Achsabstand;
			eingabe.ABR_Zaehnezahl_z1 = Struktur.eingabedaten.eAbrichtrad.Zaehnezahl;
			eingabe.ABR_Profilverschiebung_x1 = Struktur.eingabedaten.eAbrichtrad.Profilverschiebung;
			eingabe.ABR_Schraegungswinkel_Beta1 = Struktur.eingabedaten.eAbrichtrad.Schraegungswinkel;

			//Honring
			eingabe.HR_Zaehnezahl_z2 = Struktur.eingabedaten.eWerkzeug.Zaehnezahl;

			//berechnen
			AbrichterHonradT1.Ausgabe Ausgabe = Paarung_Abrichter_Honring(eingabe, false);

			// This exception is not caught in Auswerten and reaches its caller.
			if (Ausgabe.IsInvalid) throw new Exception("Paarung_Abrichter_Honring data IsInvalid -> Newton Iteration did not find a solution");

			//zurück in Matrix
			Struktur.ausgabedaten.aWerkzeug.Profilverschiebung = Ausgabe.HR_Profilverschiebung_x2;
			Struktur.ausgabedaten.aWerkzeug.Schraegungswinkel = Ausgabe.HR_Schraegungswinkel_Beta2;
		}

		/// <summary>
		/// Solves the ring's working transverse angle and helix so that the crossing angle (F1) and
		/// the centre distance (F2) both match the dresser set-up. It then takes the ring's profile
		/// shift from the tooth thickness balance. The Jacobian uses forward differences with step
		/// 0.1. This loop stops once both steps are below 1e-6. After 50000 steps it returns
		/// a default-constructed Ausgabe.
		/// </summary>
		public AbrichterHonradT1.Ausgabe Paarung_Abrichter_Honring(AbrichterHonradT1.Eingabe eingaben, bool fixestartwerte)
		{
			double normalmodul_mn = eingaben.Normalmodul_mn;
			double normaleingriffswinkel_alphan = eingaben.Normaleingriffswinkel_Alphan;
			double achskreuzwinkel_sigmaA = eingaben.Achskreuzwinkel_SigmaA;
			double achsabstand_aw = eingaben.Achsabstand_aw;
			int ABR_Zaehnezahl_z1 = eingaben.ABR_Zaehnezahl_z1;
			double ABR_Profilverschiebung_x1 = eingaben.ABR_Profilverschiebung_x1;
			double ABR_Schraegungswinkel_Beta1 = eingaben.ABR_Schraegungswinkel_Beta1;
			int HR_Zaehnezahl_z2 = eingaben.HR_Zaehnezahl_z2;

			double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1))));
			double Inv_Alphat1 = fkt.inv(alphat1);
			double d01_ = normalmodul_mn * ABR_Zaehnezahl_z1 / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1));
			double d01 = d01_ * Math.Cos(fkt.rad(alphat1));
			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat1))));
			// Normal base tooth thickness of the dresser, held fixed while the ring is solved.
			double Zahndicke_ABR = d01 * ((Math.PI + 4 * ABR_Profilverschiebung_x1 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan))) / (2 * ABR_Zaehnezahl_z1) + Inv_Alphat1) * Math.Cos(fkt.rad(betab1));

			double dAlpha_wt2 = 1;
			double dBeta2 = 1;
			double Alpha_wt2_korrekturfaktor = 0.1;

			// Start half a degree below αn, or half a degree above when the dresser tooth count is
			// negative; the helix starts at Σ − β1, or at ±10° against the sign of β1 with
			// fixestartwerte.
			double Alpha_wt2 = normaleingriffswinkel_alphan - 0.5;
			if (ABR_Zaehnezahl_z1 < 0)
				Alpha_wt2 += 1;
			double HR_Schraegungswinkel_Beta2 = achskreuzwinkel_sigmaA - ABR_Schraegungswinkel_Beta1;
			if (fixestartwerte)
			{
				if (ABR_Schraegungswinkel_Beta1 > 0)
					HR_Schraegungswinkel_Beta2 = -10;
				else
					HR_Schraegungswinkel_Beta2 = 10;
			}

			int zähler = 0;
			while (Math.Abs(dAlpha_wt2) > 0.000001 || Math.Abs(dBeta2) > 0.000001)
			{
				double f1 = F1(Alpha_wt2, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA);
				double f2 = F2(Alpha_wt2, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, ABR_Zaehnezahl_z1, alphat1, achsabstand_aw);

				double dF1dalphawt2 = (F1(Alpha_wt2 + Alpha_wt2_korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA) - f1) / Alpha_wt2_korrekturfaktor;
				double dF1dbeta2 = (F1(Alpha_wt2, HR_Schraegungswinkel_Beta2 + Alpha_wt2_korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA) - f1) / Alpha_wt2_korrekturfaktor;
				double dF2dalphawt2 = (F2(Alpha_wt2 + Alpha_wt2_korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, ABR_Zaehnezahl_z1, alphat1, achsabstand_aw) - f2) / Alpha_wt2_korrekturfaktor;
				double dF2dbeta2 = (F2(Alpha_wt2, HR_Schraegungswinkel_Beta2 + Alpha_wt2_korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, ABR_Zaehnezahl_z1, alphat1, achsabstand_aw) - f2) / Alpha_wt2_korrekturfaktor;

				// Cramer's rule on J·d = −f: dβ = (∂F2/∂α·F1 − ∂F1/∂α·F2)/det, and dα then follows
				// from the first row.
				dBeta2 = (dF2dalphawt2 * f1 - dF1dalphawt2 * f2) / (dF2dbeta2 * dF1dalphawt2 - dF2dalphawt2 * dF1dbeta2);
				dAlpha_wt2 = -((f1 + dF1dbeta2 * dBeta2) / dF1dalphawt2);

				Alpha_wt2 = Alpha_wt2 + dAlpha_wt2;
				HR_Schraegungswinkel_Beta2 = HR_Schraegungswinkel_Beta2 + dBeta2;

				zähler++;
				if (zähler >= 50000)
				{
					return new AbrichterHonradT1.Ausgabe();
				}
			}

			double alphat2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2))));
			double Inv_Alphat2 = fkt.inv(alphat2);
			double db2 = normalmodul_mn * HR_Zaehnezahl_z2 / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(alphat2));
			double betab2 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat2))));

			// Dresser working angle from equal normal base pitch: sin αwt1 = z2·db1·sin
			// αwt2/(z1·db2).
			double alphawt1 = fkt.grad(fkt.ASin(HR_Zaehnezahl_z2 * d01 * Math.Sin(fkt.rad(Alpha_wt2)) / (ABR_Zaehnezahl_z1 * db2)));
			double Inv_Alphawt1 = fkt.inv(alphawt1);
			double Inv_Alphawt2 = fkt.inv(Alpha_wt2);

			// Zero-backlash balance z2·inv αwt2 + z1·inv αwt1 + π = (sbn1 + sbn2)/(mn·cos αn),
			// solved for the ring's shift.
			double HR_Profilverschiebung_x2 = ((((HR_Zaehnezahl_z2 * Inv_Alphawt2 + ABR_Zaehnezahl_z1 * Inv_Alphawt1 + Math.PI) * normalmodul_mn * Math.Cos(fkt.rad(normaleingriffswinkel_alphan)) - Zahndicke_ABR) / (db2 * Math.Cos(fkt.rad(betab2))) - Inv_Alphat2) * 2 * HR_Zaehnezahl_z2 - Math.PI) / (4 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan)));
			// Dresser working diameter, returned with the ring's shift and helix.
			double dw1 = d01_ * Math.Cos(fkt.rad(alphat1)) / Math.Cos(fkt.rad(alphawt1));

			return new AbrichterHonradT1.Ausgabe(HR_Profilverschiebung_x2, HR_Schraegungswinkel_Beta2, dw1);
		}

		/// <summary>
		/// Inverse of the method above: the ring's shift is given, and the dresser's shift
		/// is returned together with the solved ring helix. Here both steps must fall below 1e-6
		/// before the loop ends.
		/// </summary>
		public AbrichterHonradT1b.Ausgabe Paarung_Abrichter_Honring(AbrichterHonradT1b.Eingabe eingaben, bool fixestartwerte)
		{
			double normalmodul_mn = eingaben.Normalmodul_mn;
			double normaleingriffswinkel_alphan = eingaben.Normaleingriffswinkel_Alphan;
			double achskreuzwinkel_sigmaA = eingaben.Achskreuzwinkel_SigmaA;
			double achsabstand_aw = eingaben.Achsabstand_aw;
			int ABR_Zaehnezahl_z1 = eingaben.ABR_Zaehnezahl_z1;
			double ABR_Schraegungswinkel_Beta1 = eingaben.ABR_Schraegungswinkel_Beta1;
			int HR_Zaehnezahl_z2 = eingaben.HR_Zaehnezahl_z2;
			double HR_Profilverschiebung_x2 = eingaben.HR_Profilverschiebung_x2;

			double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1))));
			double Inv_Alphat1 = fkt.inv(alphat1);
			double d01_ = normalmodul_mn * ABR_Zaehnezahl_z1 / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1));
			double d01 = d01_ * Math.Cos(fkt.rad(alphat1));  // d01 = Grundkreisdurchmesser ABR
			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat1))));

			double dAlpha_wt2 = 1;
			double dBeta2 = 1;
			double Alpha_wt2_korrekturfaktor = 0.1;

			double Alpha_wt2 = normaleingriffswinkel_alphan - 0.5;
			double HR_Schraegungswinkel_Beta2 = achskreuzwinkel_sigmaA - ABR_Schraegungswinkel_Beta1;
			if (fixestartwerte)
			{
				if (ABR_Schraegungswinkel_Beta1 > 0)
					HR_Schraegungswinkel_Beta2 = -10;
				else
					HR_Schraegungswinkel_Beta2 = 10;
			}


			int zähler = 0;
			while (Math.Abs(dAlpha_wt2) > 0.000001 || Math.Abs(dBeta2) > 0.000001)
			{
				double f1 = F1(Alpha_wt2, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA);
				double f2 = F2(Alpha_wt2, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, ABR_Zaehnezahl_z1, alphat1, achsabstand_aw);

				double dF1dalphawt2 = (F1(Alpha_wt2 + Alpha_wt2_korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA) - f1) / Alpha_wt2_korrekturfaktor;
				double dF1dbeta2 = (F1(Alpha_wt2, HR_Schraegungswinkel_Beta2 + Alpha_wt2_korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA) - f1) / Alpha_wt2_korrekturfaktor;
				double dF2dalphawt2 = (F2(Alpha_wt2 + Alpha_wt2_korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, ABR_Zaehnezahl_z1, alphat1, achsabstand_aw) - f2) / Alpha_wt2_korrekturfaktor;
				double dF2dbeta2 = (F2(Alpha_wt2, HR_Schraegungswinkel_Beta2 + Alpha_wt2_korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, ABR_Zaehnezahl_z1, alphat1, achsabstand_aw) - f2) / Alpha_wt2_korrekturfaktor;

				dBeta2 = (dF2dalphawt2 * f1 - dF1dalphawt2 * f2) / (dF2dbeta2 * dF1dalphawt2 - dF2dalphawt2 * dF1dbeta2);
				dAlpha_wt2 = -((f1 + dF1dbeta2 * dBeta2) / dF1dalphawt2);

				Alpha_wt2 = Alpha_wt2 + dAlpha_wt2;
				HR_Schraegungswinkel_Beta2 = HR_Schraegungswinkel_Beta2 + dBeta2;

				zähler++;
				if (zähler >= 50000)
				{
					return new AbrichterHonradT1b.Ausgabe();
				}
			}

			double alphat2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2))));
			double Inv_Alphat2 = fkt.inv(alphat2);
			double db2 = normalmodul_mn * HR_Zaehnezahl_z2 / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(alphat2));
			double betab2 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat2))));

			double alphawt1 = fkt.grad(fkt.ASin(HR_Zaehnezahl_z2 * d01 * Math.Sin(fkt.rad(Alpha_wt2)) / (ABR_Zaehnezahl_z1 * db2)));
			double Inv_Alphawt1 = fkt.inv(alphawt1);
			double Inv_Alphawt2 = fkt.inv(Alpha_wt2);

			// The ring's tooth thickness now comes from its given shift, and the same balance is
			// solved for the dresser's shift instead.
			double Zahndicke_HR = db2 * ((Math.PI + 4 * HR_Profilverschiebung_x2 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan))) / (2 * HR_Zaehnezahl_z2) + Inv_Alphat2) * Math.Cos(fkt.rad(betab2));
			double ABR_Profilverschiebung_x1 = ((((HR_Zaehnezahl_z2 * Inv_Alphawt2 + ABR_Zaehnezahl_z1 * Inv_Alphawt1 + Math.PI) * normalmodul_mn * Math.Cos(fkt.rad(normaleingriffswinkel_alphan)) - Zahndicke_HR) / (d01 * Math.Cos(fkt.rad(betab1))) - Inv_Alphat1) * 2 * ABR_Zaehnezahl_z1 - Math.PI) / (4 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan)));

			return new AbrichterHonradT1b.Ausgabe(){ABR_Profilverschiebung_x1 = ABR_Profilverschiebung_x1, HR_Schraegungswinkel_Beta2 = HR_Schraegungswinkel_Beta2 };
		}

		/// <summary>
		/// Given both shifts, finds the dresser working angle and the ring helix so that the
		/// crossing angle matches (F1_T2) and the backlash is zero (F2_T2); the centre distance
		/// follows from both working diameters. Starts at 20° and Σ − β1; after 50000 steps a
		/// default Ausgabe is returned.
		/// </summary>
		public AbrichterHonradT2.Ausgabe Paarung_Abrichter_Honring_T2(AbrichterHonradT2.Eingabe eingaben)
		{
			double normalmodul_mn = eingaben.Normalmodul_mn;
			double normaleingriffswinkel_alphan = eingaben.Normaleingriffswinkel_Alphan;
			double achskreuzwinkel_sigmaA = eingaben.Achskreuzwinkel_SigmaA;
			double achsabstand_a = 0;
			int ABR_Zaehnezahl_z1 = eingaben.ABR_Zaehnezahl_z1;
			double ABR_Profilverschiebung_x1 = eingaben.ABR_Profilverschiebung_x1;
			double ABR_Schraegungswinkel_Beta1 = eingaben.ABR_Schraegungswinkel_Beta1;
			int HR_Zaehnezahl_z2 = eingaben.HR_Zaehnezahl_z2;
			double HR_Profilverschiebung_x2 = eingaben.HR_Profilverschiebung_x2;

			double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1))));
			double Inv_Alphat1 = fkt.inv(alphat1);
			double d01_ = normalmodul_mn * ABR_Zaehnezahl_z1 / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1));
			double d01 = d01_ * Math.Cos(fkt.rad(alphat1));
			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat1))));

			double Zahndicke_ABR = d01 * ((Math.PI + 4 * ABR_Profilverschiebung_x1 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan))) / (2 * ABR_Zaehnezahl_z1) + Inv_Alphat1) * Math.Cos(fkt.rad(betab1));

			double dAlpha_wt1 = 1;
			double dBeta2 = 1;
			double Alpha_wt1_korrekturfaktor = 0.1;
			double Alpha_wt1 = 20;
			double HR_Schraegungswinkel_Beta2 = achskreuzwinkel_sigmaA - ABR_Schraegungswinkel_Beta1;

			int zähler = 0;
			while (Math.Abs(dAlpha_wt1) > 0.000001 || Math.Abs(dBeta2) > 0.000001)
			{
				double f1 = F1_T2(Alpha_wt1, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA);
				double f2 = F2_T2(Alpha_wt1, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, Zahndicke_ABR, HR_Profilverschiebung_x2);

				double dF1dalphawt1 = (F1_T2(Alpha_wt1 + Alpha_wt1_korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA) - f1) / Alpha_wt1_korrekturfaktor;
				double dF1dbeta2 = (F1_T2(Alpha_wt1, HR_Schraegungswinkel_Beta2 + Alpha_wt1_korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, ABR_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigmaA) - f1) / Alpha_wt1_korrekturfaktor;
				double dF2dalphawt1 = (F2_T2(Alpha_wt1 + Alpha_wt1_korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, Zahndicke_ABR, HR_Profilverschiebung_x2) - f2) / Alpha_wt1_korrekturfaktor;
				double dF2dbeta2 = (F2_T2(Alpha_wt1, HR_Schraegungswinkel_Beta2 + Alpha_wt1_korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, ABR_Zaehnezahl_z1, Zahndicke_ABR, HR_Profilverschiebung_x2) - f2) / Alpha_wt1_korrekturfaktor;

				dBeta2 = (dF2dalphawt1 * f1 - dF1dalphawt1 * f2) / (dF2dbeta2 * dF1dalphawt1 - dF2dalphawt1 * dF1dbeta2);
				dAlpha_wt1 = -((f1 + dF1dbeta2 * dBeta2) / dF1dalphawt1);

				Alpha_wt1 = Alpha_wt1 + dAlpha_wt1;
				HR_Schraegungswinkel_Beta2 = HR_Schraegungswinkel_Beta2 + dBeta2;
				zähler++;
				if (zähler >= 50000)
					return new AbrichterHonradT2.Ausgabe();
			}

			double alphat2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2))));
			double d02 = normalmodul_mn * HR_Zaehnezahl_z2 / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2));
			double db2 = d02 * Math.Cos(fkt.rad(alphat2));
			// Ring working angle from the dresser's by equal normal base pitch.
			double alphawt2 = fkt.grad(fkt.ASin(ABR_Zaehnezahl_z1 * db2 * Math.Sin(fkt.rad(Alpha_wt1)) / (HR_Zaehnezahl_z2 * d01)));

			double dw1 = d01_ * Math.Cos(fkt.rad(alphat1)) / Math.Cos(fkt.rad(Alpha_wt1));
			double dw2 = d02 * Math.Cos(fkt.rad(alphat2)) / Math.Cos(fkt.rad(alphawt2));

			achsabstand_a = (dw1 + dw2) * 0.5;

			AbrichterHonradT2.Ausgabe ausgabe = new AbrichterHonradT2.Ausgabe() { Achsabstand_a = achsabstand_a, Schrägungswinkel_beta = HR_Schraegungswinkel_Beta2 };
			return ausgabe;
		}

		/// <summary>
		/// Shift of gear 2 after a profile slope correction ΔHα on gear 1. The correction changes
		/// the base pitch, which sets a corrected pressure angle phi_0. Gear 1's shift is taken
		/// from its ball dimension with the corrected base diameter and its working angle from the
		/// given dw1; gear 2's helix is iterated until both working helix angles add up to ΣH, and
		/// the shift sum minus gear 1's shift is returned.
		/// </summary>
		public double BerechnungKorrigierterProfFaktorHonrad(FhAlpha.Eingabe eingaben)
		{
			double normalmodul_mn = eingaben.Normalmodul_mn;
			double normaleingriffswinkel_alphan = eingaben.Normaleingriffswinkel_Alphan;
			double achskreuzwinkel_sigmaH = eingaben.Achskreuzwinkel_SigmaH;
			int RAD1_Zaehnezahl_z = eingaben.RAD1_Zaehnezahl_z;
			double RAD1_Schraegungswinkel_Beta = eingaben.RAD1_Schraegungswinkel_Beta;
			double profilkorrektur = eingaben.Profilkorrektur_deltaHalpha;
			double RAD1_Fussnutzkreis_dNf = eingaben.RAD1_Fussnutzkreis_dNf;
			double RAD1_Kopfnutzkreisdurchmesser_dNa = eingaben.RAD1_Kopfnutzkreisdurchmesser_dNa;
			double RAD1_Kugeldurchmesser_Dm = eingaben.RAD1_Kugeldurchmesser_Dm;
			double RAD1_Kugelmass_MdK = eingaben.RAD1_Kugelmass_MdK;
			int RAD2_Zaehnezahl_z = eingaben.RAD2_Zaehnezahl_z;

			double d01_ = normalmodul_mn * RAD1_Zaehnezahl_z / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta));
			double alphat1 = fkt.grad(Math.Atan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta))));
			double d01 = d01_ * Math.Cos(fkt.rad(alphat1));
			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat1))));
			double pb = normalmodul_mn * Math.PI * Math.Cos(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(betab1));

			double alpha_Nf = fkt.grad(Math.Acos(d01 / RAD1_Fussnutzkreis_dNf));
			double alpha_Na = fkt.grad(Math.Acos(d01 / RAD1_Kopfnutzkreisdurchmesser_dNa));

			// Roll length between dNf and dNa divided by the base pitch pb. ΔHα over this ratio is
			// the change of the base pitch.
			double Rollverhaeltnis = (Math.Tan(fkt.rad(alpha_Na)) - Math.Tan(fkt.rad(alpha_Nf))) * d01 * 0.5 / pb;
			// Example: ΔHα 0.010 over a ratio of 2.5 lengthens the base pitch by 0.004.
			double delta_pb = (profilkorrektur) / (Rollverhaeltnis);
			double pb_korr = pb + (delta_pb);
			double Alpha_phi = fkt.grad(Math.Acos(pb_korr * Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta)) / (normalmodul_mn * Math.PI)));
			double Beta_a = fkt.grad(Math.Atan(Math.Tan(fkt.rad(RAD1_Schraegungswinkel_Beta)) * Math.Cos(fkt.rad(Alpha_phi))));
			double pbn_korr = (pb_korr * Math.Cos(fkt.rad(Beta_a)));
			// Corrected normal pressure angle from cos φ0 = pbn/(π·mn).
			double phi_0 = fkt.grad(Math.Acos(pbn_korr / (Math.PI * normalmodul_mn)));
			double Alpha_0 = fkt.grad(Math.Atan(Math.Tan(fkt.rad(phi_0)) / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta))));
			double inv_alpha0 = fkt.inv(Alpha_0);
			double db1_korr = d01_ * Math.Cos(fkt.rad(Alpha_0));
			double alpha_k;
			if (RAD1_Zaehnezahl_z % 2 == 0)
				alpha_k = Math.Acos(db1_korr / (RAD1_Kugelmass_MdK - RAD1_Kugeldurchmesser_Dm)) * 180 / Math.PI;
			else
				alpha_k = Math.Acos(db1_korr * Math.Cos(Math.PI / (2 * RAD1_Zaehnezahl_z)) / (RAD1_Kugelmass_MdK - RAD1_Kugeldurchmesser_Dm)) * 180 / Math.PI;

			double inv_alpha_k = fkt.inv(alpha_k);
			double halbwinkel = fkt.grad(RAD1_Kugeldurchmesser_Dm / (RAD1_Zaehnezahl_z * normalmodul_mn * Math.Cos(fkt.rad(phi_0))) + inv_alpha0 - inv_alpha_k);
			double RAD1_Profilverschiebung_x = (Math.PI - 2 * RAD1_Zaehnezahl_z * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(phi_0)));
			double dw1 = eingaben.RAD1_Waelzkreisdurchmesser_dw1;
			double Alpha_wt1 = fkt.grad(Math.Acos(Math.Cos(fkt.rad(Alpha_0)) * d01_ / dw1));
			double inv_alpha_wt1 = fkt.inv(Alpha_wt1);
			double betab1_korr = fkt.grad(Math.Acos(Math.Sin(fkt.rad(phi_0)) / Math.Sin(fkt.rad(Alpha_0))));
			double Alpha_wn = fkt.grad(Math.Asin(Math.Sin(fkt.rad(Alpha_wt1)) * Math.Cos(fkt.rad(betab1_korr))));
			// Gear 1's working helix takes the sign of its helix angle.
			double beta_w1 = (RAD1_Schraegungswinkel_Beta < 0 ? -1 : 1) * fkt.grad(Math.Acos(Math.Tan(fkt.rad(Alpha_wn)) / Math.Tan(fkt.rad(Alpha_wt1))));

			double Beta_H = eingaben.Achskreuzwinkel_SigmaH - beta_w1;

			double Sigma_Rest;
			//iterieren
			do
			{
				// Newton on Beta_H with the analytic derivative of the arcsine; the loop has no
				// step limit and ends when the residual rounds to 0 at eight decimals.
				double beta_w2 = fkt.grad(Math.Asin(Math.Sin(fkt.rad(Beta_H)) * Math.Cos(fkt.rad(phi_0)) / Math.Cos(fkt.rad(Alpha_wn))));
				Sigma_Rest = achskreuzwinkel_sigmaH - (beta_w1 + beta_w2);
				double ableitung = -Math.Cos(fkt.rad(Beta_H)) * Math.Cos(fkt.rad(phi_0)) / (Math.Cos(fkt.rad(Alpha_wn)) * Math.Sqrt(1 - Math.Pow((Math.Sin(fkt.rad(Beta_H)) * Math.Cos(fkt.rad(phi_0)) / Math.Cos(fkt.rad(Alpha_wn))), 2)));
				Beta_H = Beta_H - fkt.grad(fkt.rad(Sigma_Rest) / ableitung);
			}
			while (Math.Abs(Math.Round(Sigma_Rest, 8)) > 0);
			double d02 = normalmodul_mn * RAD2_Zaehnezahl_z / Math.Cos(fkt.rad(Beta_H));

			double alpha_t2 = fkt.grad(Math.Atan(Math.Tan(fkt.rad(phi_0)) / Math.Cos(fkt.rad(Beta_H))));
			double db2 = d02 * Math.Cos(fkt.rad(alpha_t2));
			double Alpha_wt2 = fkt.grad(Math.Asin(RAD1_Zaehnezahl_z * db2 / (RAD2_Zaehnezahl_z * db1_korr) * Math.Sin(fkt.rad(Alpha_wt1))));
			double inv_alpha_t2 = fkt.inv(alpha_t2);
			double inv_alpha_wt2 = fkt.inv(Alpha_wt2);

			// Shift sum from the working-angle involutes, minus gear 1's shift, is gear 2's shift.
			return (RAD1_Zaehnezahl_z * (inv_alpha_wt1 - inv_alpha0) + RAD2_Zaehnezahl_z * (inv_alpha_wt2 - inv_alpha_t2)) / (2 * Math.Tan(fkt.rad(phi_0))) - RAD1_Profilverschiebung_x;
		}

		/// <summary>
		/// Extends the correction to three gears: by the section comments, gear 1 is the workpiece,
		/// gear 2 the honing ring, gear 3 the dresser. With the corrected pitch, gear 1's shift is
		/// taken from its ball dimension and the dresser's helix is reset so that its normal base
		/// pitch matches. A two-variable Newton fixes the workpiece/ring working angle and ring
		/// helix, a one-variable Newton the dresser/ring working angle, and from these come both
		/// centre distances, the working diameters and the dresser crossing angle. Either loop
		/// returns a default Ausgabe after 50000 steps.
		/// </summary>
		public FhAlpha.Ausgabe fhalpha(FhAlpha.Eingabe eingabe)
		{
			double normalmodul_mn = eingabe.Normalmodul_mn;
			double normaleingriffswinkel_alphan = eingabe.Normaleingriffswinkel_Alphan;
			double achskreuzwinkel_sigmaH = eingabe.Achskreuzwinkel_SigmaH;
			double profilkorrektur_deltaHalpha = eingabe.Profilkorrektur_deltaHalpha;
			int RAD1_Zaehnezahl_z = eingabe.RAD1_Zaehnezahl_z;
			double RAD1_Profilverschiebung_x = eingabe.RAD1_Profilverschiebung_x;
			double RAD1_Schraegungswinkel_Beta = eingabe.RAD1_Schraegungswinkel_Beta;
			double RAD1_Kopfnutzkreisdurchmesser_dNa = eingabe.RAD1_Kopfnutzkreisdurchmesser_dNa;
			double RAD1_Fussnutzkreis_dNf = eingabe.RAD1_Fussnutzkreis_dNf;
			double RAD1_Kugelmass_MdK = eingabe.RAD1_Kugelmass_MdK;
			double RAD1_Kugeldurchmesser_Dm = eingabe.RAD1_Kugeldurchmesser_Dm;

			int RAD2_Zaehnezahl_z = eingabe.RAD2_Zaehnezahl_z;
			double RAD2_Profilverschiebung_x = eingabe.RAD2_Profilverschiebung_x;

			int RAD3_Zaehnezahl_z = eingabe.RAD3_Zaehnezahl_z;
			double RAD3_Profilverschiebung_x = eingabe.RAD3_Profilverschiebung_x;
			double RAD3_Schraegungswinkel_Beta = eingabe.RAD3_Schraegungswinkel_Beta;

			double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta))));
			double d01_ = normalmodul_mn * RAD1_Zaehnezahl_z / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta));
			double d01 = d01_ * Math.Cos(fkt.rad(alphat1));

			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat1))));
			double pb = (normalmodul_mn * Math.PI) * Math.Cos(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(betab1));

			double alpha_Nf = fkt.grad(Math.Acos(d01 / RAD1_Fussnutzkreis_dNf));
			double alpha_Na = fkt.grad(Math.Acos(d01 / RAD1_Kopfnutzkreisdurchmesser_dNa));

			double Rollverhaeltnis = (Math.Tan(fkt.rad(alpha_Na)) - Math.Tan(fkt.rad(alpha_Nf))) * d01 * 0.5 / pb;
			double delta_pb = (profilkorrektur_deltaHalpha) / (Rollverhaeltnis);
			double pb_korr = pb + (delta_pb);

			double Alpha_phi = fkt.grad(Math.Acos(pb_korr * Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta)) / (normalmodul_mn * Math.PI)));
			double inv_Alpha_phi = fkt.inv(Alpha_phi);
			double Beta_a = fkt.grad(Math.Atan(Math.Tan(fkt.rad(RAD1_Schraegungswinkel_Beta)) * Math.Cos(fkt.rad(Alpha_phi))));

			double pbn_korr = (pb_korr * Math.Cos(fkt.rad(Beta_a)));
			double phi_0 = fkt.grad(Math.Acos(pbn_korr / (Math.PI * normalmodul_mn)));
			double d01_korr = d01_ * Math.Cos(fkt.rad(Alpha_phi));

			double alpha_k;
			if (RAD1_Zaehnezahl_z % 2 == 0)
				alpha_k = Math.Acos(d01_korr / (RAD1_Kugelmass_MdK - RAD1_Kugeldurchmesser_Dm)) * 180 / Math.PI;
			else
				alpha_k = Math.Acos(d01_korr * Math.Cos(Math.PI / (2 * RAD1_Zaehnezahl_z)) / (RAD1_Kugelmass_MdK - RAD1_Kugeldurchmesser_Dm)) * 180 / Math.PI;

			double inv_alpha_k = fkt.inv(alpha_k);
			double betab1_korr = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(phi_0)) / Math.Sin(fkt.rad(Alpha_phi))));
			double halbwinkel = fkt.grad(RAD1_Kugeldurchmesser_Dm / (RAD1_Zaehnezahl_z * normalmodul_mn * Math.Cos(fkt.rad(phi_0))) + inv_Alpha_phi - inv_alpha_k);

			// The entered RAD1_Profilverschiebung_x is replaced by the shift derived from the ball
			// dimension.
			RAD1_Profilverschiebung_x = (Math.PI - 2 * RAD1_Zaehnezahl_z * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(phi_0)));
			double Zahndicke1 = d01_korr * Math.Cos(fkt.rad(betab1_korr)) * ((Math.PI + 4 * RAD1_Profilverschiebung_x * Math.Tan(fkt.rad(phi_0))) / (2 * RAD1_Zaehnezahl_z) + fkt.inv(Alpha_phi));

			// Abrichtrad
			double alphat3 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(RAD3_Schraegungswinkel_Beta))));
			double RAD3_Grundkreisdurchmesser_db = normalmodul_mn * RAD3_Zaehnezahl_z / Math.Cos(fkt.rad(RAD3_Schraegungswinkel_Beta)) * Math.Cos(fkt.rad(alphat3));
			double betab3 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(phi_0)) / Math.Sin(fkt.rad(alphat3))));
			double pb3 = RAD3_Grundkreisdurchmesser_db * Math.PI / RAD3_Zaehnezahl_z;

			// Ratio of corrected normal base pitch to the dresser's transverse base pitch, capped
			// at 1 so Math.Acos stays defined; its arccosine, signed like the dresser helix,
			// becomes the dresser's base helix.
			double brh = pbn_korr / pb3;
			if (brh > 1)
				brh = 1;
			double RAD3_Schraegungswinkel_Beta2 = fkt.Sign(RAD3_Schraegungswinkel_Beta) * fkt.grad(Math.Acos(brh));
			double RAD3_Schraegungswinkel_Beta1 = fkt.grad(Math.Asin(Math.Sin(fkt.rad(RAD3_Schraegungswinkel_Beta2)) / Math.Cos(fkt.rad(phi_0))));

			double d03 = normalmodul_mn * RAD3_Zaehnezahl_z / Math.Cos(fkt.rad(RAD3_Schraegungswinkel_Beta1));
			double alphat3_korr = fkt.grad(Math.Atan(Math.Tan(fkt.rad(phi_0)) / Math.Cos(fkt.rad(RAD3_Schraegungswinkel_Beta1))));
			double inv_alphat3_korr = fkt.inv(alphat3_korr);
			double db3_korr = d03 * Math.Cos(fkt.rad(alphat3_korr));
			// Dresser ball dimension from its nominal helix and shift, then read back with phi_0
			// to get its shift under the corrected geometry.
			double MdK3 = BerechneMdK(normalmodul_mn, normaleingriffswinkel_alphan, RAD3_Zaehnezahl_z, RAD3_Schraegungswinkel_Beta, RAD3_Profilverschiebung_x, RAD1_Kugeldurchmesser_Dm);

			double alpha_k3;
			if (RAD3_Zaehnezahl_z % 2 == 0)
				alpha_k3 = Math.Acos(db3_korr / (MdK3 - RAD1_Kugeldurchmesser_Dm)) * 180 / Math.PI;
			else
				alpha_k3 = Math.Acos(db3_korr * Math.Cos(Math.PI / (2 * RAD3_Zaehnezahl_z)) / (MdK3 - RAD1_Kugeldurchmesser_Dm)) * 180 / Math.PI;

			double inv_alpha_k3 = fkt.inv(alpha_k3);
			double halbwinkel3 = fkt.grad(RAD1_Kugeldurchmesser_Dm / (RAD3_Zaehnezahl_z * normalmodul_mn * Math.Cos(fkt.rad(phi_0))) + inv_alphat3_korr - inv_alpha_k3);
			RAD3_Profilverschiebung_x = (Math.PI - 2 * RAD3_Zaehnezahl_z * fkt.rad(halbwinkel3)) / (4 * Math.Tan(fkt.rad(phi_0)));
			// The two cos betab3 factors cancel, so the thickness is scaled by the cosine of
			// RAD3_Schraegungswinkel_Beta2 alone.
			double Zahndicke3 = db3_korr * ((Math.PI + 4 * RAD3_Profilverschiebung_x * Math.Tan(fkt.rad(phi_0))) / (2 * RAD3_Zaehnezahl_z) + inv_alphat3_korr) * Math.Cos(fkt.rad(betab3)) / Math.Cos(fkt.rad(betab3)) * Math.Cos(fkt.rad(RAD3_Schraegungswinkel_Beta2));

			//Iterieren Werkstück / Honrad
			double dAlpha = 1;
			double dBeta = 1;
			double delta = 0.1;
			// Starts at phi_0 and at ΣH − β1.
			double Alpha_wt = phi_0;
			double Beta_H = achskreuzwinkel_sigmaH - RAD1_Schraegungswinkel_Beta;

			int count = 0;
			while (Math.Abs(dAlpha) > 0.000001 || Math.Abs(dBeta) > 0.000001)
			{
				double f1 = F1_T2(Alpha_wt, Beta_H, RAD2_Zaehnezahl_z, phi_0, normalmodul_mn, d01_korr, RAD1_Zaehnezahl_z, RAD1_Schraegungswinkel_Beta, Alpha_phi, achskreuzwinkel_sigmaH);
				double f1Alpha = F1_T2(Alpha_wt + delta, Beta_H, RAD2_Zaehnezahl_z, phi_0, normalmodul_mn, d01_korr, RAD1_Zaehnezahl_z, RAD1_Schraegungswinkel_Beta, Alpha_phi, achskreuzwinkel_sigmaH);
				double f1Beta = F1_T2(Alpha_wt, Beta_H + delta, RAD2_Zaehnezahl_z, phi_0, normalmodul_mn, d01_korr, RAD1_Zaehnezahl_z, RAD1_Schraegungswinkel_Beta, Alpha_phi, achskreuzwinkel_sigmaH);
				double f2 = F2_T2(Alpha_wt, Beta_H, RAD2_Zaehnezahl_z, phi_0, normalmodul_mn, d01_korr, RAD1_Zaehnezahl_z, Zahndicke1, RAD2_Profilverschiebung_x);
				double f2Alpha = F2_T2(Alpha_wt + delta, Beta_H, RAD2_Zaehnezahl_z, phi_0, normalmodul_mn, d01_korr, RAD1_Zaehnezahl_z, Zahndicke1, RAD2_Profilverschiebung_x);
				double f2Beta = F2_T2(Alpha_wt, Beta_H + delta, RAD2_Zaehnezahl_z, phi_0, normalmodul_mn, d01_korr, RAD1_Zaehnezahl_z, Zahndicke1, RAD2_Profilverschiebung_x);

				double dF1dAlpha = (f1Alpha - f1) / delta;
				double dF1dBeta = (f1Beta - f1) / delta;
				double dF2dAlpha = (f2Alpha - f2) / delta;
				double dF2dBeta = (f2Beta - f2) / delta;

				dBeta = (dF2dAlpha * f1 - dF1dAlpha * f2) / (dF2dBeta * dF1dAlpha - dF2dAlpha * dF1dBeta);
				dAlpha = -((f1 + dF1dBeta * dBeta) / dF1dAlpha);

				Alpha_wt += dAlpha;
				Beta_H += dBeta;

				count++;
				if (count >= 50000)
					return new FhAlpha.Ausgabe();
			}

			double alphat2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(phi_0)) / Math.Cos(fkt.rad(Beta_H))));
			double inv_alphat2 = fkt.inv(alphat2);
			double d02 = normalmodul_mn * RAD2_Zaehnezahl_z / Math.Cos(fkt.rad(Beta_H));
			double db2 = d02 * Math.Cos(fkt.rad(alphat2));
			double Alpha_wt2 = fkt.grad(fkt.ASin(RAD1_Zaehnezahl_z * db2 * Math.Sin(fkt.rad(Alpha_wt)) / (RAD2_Zaehnezahl_z * d01_korr)));

			double dw1 = d01_ * Math.Cos(fkt.rad(Alpha_phi)) / Math.Cos(fkt.rad(Alpha_wt));
			double dwH = d02 * Math.Cos(fkt.rad(alphat2)) / Math.Cos(fkt.rad(Alpha_wt2));
			double Achsabstand_aW = (dw1 + dwH) * 0.5;

			double betab2 = fkt.grad(Math.Asin(Math.Sin(fkt.rad(Beta_H)) * Math.Cos(fkt.rad(phi_0))));
			double Zahndicke2 = db2 * ((Math.PI + 4 * RAD2_Profilverschiebung_x * Math.Tan(fkt.rad(phi_0))) / (2 * RAD2_Zaehnezahl_z) + inv_alphat2) * Math.Cos(fkt.rad(betab2));

			//Iterieren Abrichtrad / Honrad
			double Alpha_wtA = 20;
			double dAlphaA = 1;
			count = 0;
			// Dresser/ring zero-backlash working angle by Newton from 20°, tolerance 1e-5.
			while (Math.Abs(dAlphaA) > 0.00001)
			{
				Alpha_wt2 = fkt.grad(fkt.ASin(RAD3_Zaehnezahl_z * db2 * Math.Sin(fkt.rad(Alpha_wtA)) / (RAD2_Zaehnezahl_z * RAD3_Grundkreisdurchmesser_db)));
				double funktion = RAD3_Zaehnezahl_z * fkt.inv(Alpha_wtA) + RAD2_Zaehnezahl_z * fkt.inv(Alpha_wt2) - ((Zahndicke3 + Zahndicke2) / (normalmodul_mn * Math.Cos(fkt.rad(phi_0))) - Math.PI);

				double ableitungCos = RAD3_Zaehnezahl_z * db2 * Math.Cos(fkt.rad(Alpha_wtA)) / (RAD2_Zaehnezahl_z * RAD3_Grundkreisdurchmesser_db);
				double ableitungSin = RAD3_Zaehnezahl_z * db2 * Math.Sin(fkt.rad(Alpha_wtA)) / (RAD2_Zaehnezahl_z * RAD3_Grundkreisdurchmesser_db);
				// Derivative: d(inv α)/dα = tan²α for the dresser term, and the ring term adds
				// tan²αwt2 times dαwt2/dα of the arcsine relation.
				double ableitung = RAD3_Zaehnezahl_z * Math.Pow(Math.Tan(fkt.rad(Alpha_wtA)), 2) + RAD2_Zaehnezahl_z * ((1 + Math.Pow(Math.Tan(fkt.rad(Alpha_wt2)), 2)) * ableitungCos / Math.Sqrt(1 - Math.Pow(ableitungSin, 2)) - ableitungCos / Math.Sqrt(1 - Math.Pow(ableitungSin, 2)));

				double Alpha_neu = Alpha_wtA - funktion / ableitung;
				dAlphaA = Alpha_neu - Alpha_wtA;
				Alpha_wtA = Alpha_neu;

				count++;
				if (count >= 50000)
					return new FhAlpha.Ausgabe();
			}

			double Alpha_wtA_end = Alpha_wtA;
			Alpha_wt2 = fkt.grad(fkt.ASin(RAD3_Zaehnezahl_z * db2 * Math.Sin(fkt.rad(Alpha_wtA_end)) / (RAD2_Zaehnezahl_z * RAD3_Grundkreisdurchmesser_db)));
			double RAD3_Waelzkreisdurchmesser_dw = d03 * Math.Cos(fkt.rad(alphat3_korr)) / Math.Cos(fkt.rad(Alpha_wtA_end));
			dwH = d02 * Math.Cos(fkt.rad(alphat2)) / Math.Cos(fkt.rad(Alpha_wt2));
			double Achsabstand_aA = (RAD3_Waelzkreisdurchmesser_dw + dwH) * 0.5;

			// Working helix angles from tan βw = tan β·dw/d; their sum is the dresser crossing
			// angle.
			double beta_wA = fkt.grad(Math.Atan(Math.Tan(fkt.rad(RAD3_Schraegungswinkel_Beta1)) * RAD3_Waelzkreisdurchmesser_dw / d03));
			double beta_wH = fkt.grad(Math.Atan(Math.Tan(fkt.rad(Beta_H)) * dwH / d02));
			double Sigma_A2 = beta_wA + beta_wH;

			return new FhAlpha.Ausgabe() { Achskreuzwinkel_SigmaA = Sigma_A2, Achsabstand_aA = Achsabstand_aA, Achsabstand_aW = Achsabstand_aW, Schraegungswinkel_betaA = RAD3_Schraegungswinkel_Beta1, Schraegungswinkel_betaH = Beta_H, Waelzkreisdurchmesser_dwA = RAD3_Waelzkreisdurchmesser_dw, Waelzkreisdurchmesser_dwH = dwH, Betriebseingriffswinkel_awtA = Alpha_wtA_end, Betriebseingriffswinkel_awtH = Alpha_wt2, Betriebseingriffswinkel_awtW = Alpha_wt };
		}

		/// <summary>
		/// Ball dimension for a given helix and shift: the same cube-root start as elsewhere, then
		/// exactly 11 Newton steps with no convergence test, each correction converted to degrees
		/// before it is added.
		/// </summary>
		private double BerechneMdK(double normalmodul_mn, double normaleingriffswinkel_alphan, int zaehnezahl_z, double schraegungswinkel_beta, double profilverschiebungsfaktor_x, double kugeldurchmesser_Dm)
		{
			double d0 = normalmodul_mn * zaehnezahl_z / Math.Cos(schraegungswinkel_beta * Math.PI / 180);
			double alphat = Math.Atan(Math.Tan(normaleingriffswinkel_alphan * Math.PI / 180) / Math.Cos(schraegungswinkel_beta * Math.PI / 180)) * 180 / Math.PI;
			double inv_alphat = fkt.inv(alphat);
			double db = d0 * Math.Cos(alphat * Math.PI / 180);
			double halbwinkel = fkt.grad((Math.PI - 4 * profilverschiebungsfaktor_x * Math.Tan(fkt.rad(normaleingriffswinkel_alphan))) / (2 * zaehnezahl_z));
			double inv_alpha_k = kugeldurchmesser_Dm / (zaehnezahl_z * normalmodul_mn * Math.Cos(fkt.rad(normaleingriffswinkel_alphan))) - fkt.rad(halbwinkel) + inv_alphat;
			double alpha_k = fkt.grad(Math.Pow(3 * inv_alpha_k, 1.0 / 3));

			int schritt = 0;
			while (schritt++ <= 10)
			{
				alpha_k = fkt.grad((-Math.Tan(fkt.rad(alpha_k)) + fkt.rad(alpha_k) + inv_alpha_k) / Math.Pow(Math.Tan(fkt.rad(alpha_k)), 2)) + alpha_k;
			}

			double dk = db / Math.Cos(fkt.rad(alpha_k));
			double MdK;
			if (zaehnezahl_z % 2 == 0)
				MdK = dk + kugeldurchmesser_Dm;
			else
				MdK = dk * Math.Cos(Math.PI / (2.0 * zaehnezahl_z)) + kugeldurchmesser_Dm;
			return MdK;
		}

		/// <summary>
		/// Back-calculates the ring from a driven setting. The workpiece shift comes from
		/// Kugelmass_gefahren, then the ring helix and working angle are solved so that both the
		/// crossing angle and Achsabstand_gefahren fit, and the ring shift follows from the
		/// zero-backlash balance. It writes the aWerkzeug shift and helix, which the end pairing
		/// reads.
		/// </summary>
		public void Rueckrechnung_Werkstueck_Honring()
		{
			double normalmodul_mn = Struktur.eingabedaten.eAllgemein.Normalmodul;
			double normaleingriffswinkel_alphan = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double achskreuzwinkel_sigma = Struktur.eingabedaten.eAllgemein.Achskreuzwinkel;
			double achsabstand_aw = Struktur.eingabedaten.eWerkzeug.Achsabstand_gefahren;
			int WKS_Zaehnezahl_z1 = Struktur.eingabedaten.eWerkstueck.Zaehnezahl;
			// Workpiece shift from the driven ball dimension and the workpiece balls.
			double WKS_Profilverschiebung_x1 = Profilversch_WKS_berechnen(Struktur.eingabedaten.eWerkzeug.Kugelmass_gefahren, Struktur.eingabedaten.eWerkstueck.Messkugeldurchmesser);
			double WKS_Schraegungswinkel_Beta1 = Struktur.eingabedaten.eWerkstueck.Schraegungswinkel;
			int HR_Zaehnezahl_z2 = Struktur.eingabedaten.eWerkzeug.Zaehnezahl;

			double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(WKS_Schraegungswinkel_Beta1))));
			double Inv_Alphat1 = fkt.inv(alphat1);
			double d01_ = normalmodul_mn * WKS_Zaehnezahl_z1 / Math.Cos(fkt.rad(WKS_Schraegungswinkel_Beta1));
			double d01 = d01_ * Math.Cos(fkt.rad(alphat1));
			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat1))));
			double Zahndicke_WKS = d01 * ((Math.PI + 4 * WKS_Profilverschiebung_x1 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan))) / (2 * WKS_Zaehnezahl_z1) + Inv_Alphat1) * Math.Cos(fkt.rad(betab1));

			double dAlpha_wt2 = 1;
			double dBeta2 = 1;
			double korrekturfaktor = 0.1;
			double Alpha_wt2 = normaleingriffswinkel_alphan - 0.5;
			// Fixed start helix of −10°, independent of the workpiece helix.
			double HR_Schraegungswinkel_Beta2 = -10;

			int zähler = 0;
			while (Math.Abs(dAlpha_wt2) > 0.000001 || Math.Abs(dBeta2) > 0.000001)
			{
				double f1 = F1(Alpha_wt2, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, WKS_Zaehnezahl_z1, WKS_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigma);
				double f2 = F2(Alpha_wt2, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, WKS_Zaehnezahl_z1, alphat1, achsabstand_aw);

				double dF1dalphawt2 = (F1(Alpha_wt2 + korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, WKS_Zaehnezahl_z1, WKS_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigma) - f1) / korrekturfaktor;
				double dF1dbeta2 = (F1(Alpha_wt2, HR_Schraegungswinkel_Beta2 + korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, WKS_Zaehnezahl_z1, WKS_Schraegungswinkel_Beta1, alphat1, achskreuzwinkel_sigma) - f1) / korrekturfaktor;
				double dF2dalphawt2 = (F2(Alpha_wt2 + korrekturfaktor, HR_Schraegungswinkel_Beta2, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, WKS_Zaehnezahl_z1, alphat1, achsabstand_aw) - f2) / korrekturfaktor;
				double dF2dbeta2 = (F2(Alpha_wt2, HR_Schraegungswinkel_Beta2 + korrekturfaktor, HR_Zaehnezahl_z2, normaleingriffswinkel_alphan, normalmodul_mn, d01, d01_, WKS_Zaehnezahl_z1, alphat1, achsabstand_aw) - f2) / korrekturfaktor;

				dBeta2 = (dF2dalphawt2 * f1 - dF1dalphawt2 * f2) / (dF2dbeta2 * dF1dalphawt2 - dF2dalphawt2 * dF1dbeta2);
				dAlpha_wt2 = -((f1 + dF1dbeta2 * dBeta2) / dF1dalphawt2);

				Alpha_wt2 += dAlpha_wt2;
				HR_Schraegungswinkel_Beta2 += dBeta2;

				// After 300000 steps it returns without writing, so the earlier ring values stay
				// in aWerkzeug.
				if (zähler > 300000)
					return;
				zähler++;
			}

			double alphat2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2))));
			double Inv_Alphat2 = fkt.inv(alphat2);
			double db2 = normalmodul_mn * HR_Zaehnezahl_z2 / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(alphat2));
			double betab2 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alphat2))));
			double alphawt1 = fkt.grad(fkt.ASin(HR_Zaehnezahl_z2 * d01 * Math.Sin(fkt.rad(Alpha_wt2)) / (WKS_Zaehnezahl_z1 * db2)));
			double Inv_Alphawt1 = fkt.inv(alphawt1);
			double Inv_Alphawt2 = fkt.inv(Alpha_wt2);

			double HR_Profilverschiebung_x2 = ((((HR_Zaehnezahl_z2 * Inv_Alphawt2 + WKS_Zaehnezahl_z1 * Inv_Alphawt1 + Math.PI) * normalmodul_mn * Math.Cos(fkt.rad(normaleingriffswinkel_alphan)) - Zahndicke_WKS) / (db2 * Math.Cos(fkt.rad(betab2))) - Inv_Alphat2) * 2 * HR_Zaehnezahl_z2 - Math.PI) / (4 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan)));

			Struktur.ausgabedaten.aWerkzeug.Profilverschiebung = HR_Profilverschiebung_x2;
			Struktur.ausgabedaten.aWerkzeug.Schraegungswinkel = HR_Schraegungswinkel_Beta2;
		}

		/// <summary>
		/// Crossing-angle residual Σ − (βw1 + βw2) for a guessed ring working angle and helix. db1
		/// is gear 1's base diameter; gear 1's working angle follows from equal normal base pitch,
		/// and each working helix from tan βw = tan β·cos αt/cos αwt.
		/// </summary>
		double F1(double Alpha_wt2, double Beta_2, int z2, double Alpha_N, double mn, double db1, int z1, double Beta_1, double Alpha_t1, double Sigma_A)
		{
			double Funktion, alpha_t2, beta_w1, beta_w2, db2, alpha_wt1;

			alpha_t2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Alpha_N)) / Math.Cos(fkt.rad(Beta_2))));
			db2 = mn * z2 / Math.Cos(fkt.rad(Beta_2)) * Math.Cos(fkt.rad(alpha_t2));
			alpha_wt1 = fkt.grad(fkt.ASin(z2 * db1 * Math.Sin(fkt.rad(Alpha_wt2)) / (z1 * db2)));
			beta_w2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Beta_2)) * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(fkt.rad(Alpha_wt2))));
			beta_w1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Beta_1)) * Math.Cos(fkt.rad(Alpha_t1)) / Math.Cos(fkt.rad(alpha_wt1))));
			Funktion = Sigma_A - (beta_w1 + beta_w2);
			return Funktion;
		}

		/// <summary>
		/// Centre-distance residual aw − (rw1 + rw2) for the same unknowns; d1 is gear 1's
		/// reference diameter and rw = d·cos αt/(2·cos αwt).
		/// </summary>
		double F2(double Alpha_wt2, double Beta_2, int z2, double Alpha_N, double mn, double db1, double d1, int z1, double Alpha_t1, double aw)
		{
			double Funktion, alpha_t2, d02, alpha_wt1, rw1, rw2;


			alpha_t2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Alpha_N)) / Math.Cos(fkt.rad(Beta_2))));
			d02 = mn * z2 / Math.Cos(fkt.rad(Beta_2));
			double db2 = d02 * Math.Cos(fkt.rad(alpha_t2));
			alpha_wt1 = fkt.grad(fkt.ASin(z2 * db1 * Math.Sin(fkt.rad(Alpha_wt2)) / (z1 * db2)));
			rw1 = d1 * 0.5 * (Math.Cos(fkt.rad(Alpha_t1)) / Math.Cos(fkt.rad(alpha_wt1)));
			rw2 = d02 * 0.5 * (Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(fkt.rad(Alpha_wt2)));
			Funktion = aw - (rw1 + rw2);
			return Funktion;
		}

		/// <summary>
		/// Like F1, but gear 1's working angle is the unknown and gear 2's is derived from it.
		/// </summary>
		double F1_T2(double Alpha_wt1, double Beta_2, int z2, double Alpha_N, double mn, double db1, int z1, double Beta_1, double Alpha_t1, double Sigma_A)
		{
			double Funktion, alpha_t2, beta_w1, beta_w2, db2, alpha_wt2;
			alpha_t2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Alpha_N)) / Math.Cos(fkt.rad(Beta_2))));
			db2 = mn * z2 / Math.Cos(fkt.rad(Beta_2)) * Math.Cos(fkt.rad(alpha_t2));
			alpha_wt2 = fkt.grad(fkt.ASin(z1 * db2 * Math.Sin(fkt.rad(Alpha_wt1)) / (z2 * db1)));
			beta_w2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Beta_2)) * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(fkt.rad(alpha_wt2))));
			beta_w1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Beta_1)) * Math.Cos(fkt.rad(Alpha_t1)) / Math.Cos(fkt.rad(Alpha_wt1))));
			Funktion = Sigma_A - (beta_w1 + beta_w2);
			return Funktion;
		}

		/// <summary>
		/// Residual, in degrees, of the zero-backlash involute balance for given shifts. sbn2 is
		/// gear 2's normal base tooth thickness.
		/// </summary>
		double F2_T2(double Alpha_wt1, double Beta_2, int z2, double Alpha_N, double mn, double db1, int z1, double Sbn1, double x2)
		{
			double Funktion, alpha_t2, db2, alpha_wt2, sbn2, inv_alpha_wt2, inv_alpha_wt1;
			alpha_t2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Alpha_N)) / Math.Cos(fkt.rad(Beta_2))));
			double inv_alpha_t2 = fkt.inv(alpha_t2);
			db2 = mn * z2 / Math.Cos(fkt.rad(Beta_2)) * Math.Cos(fkt.rad(alpha_t2));
			// Normal base thickness in the short form mn·cos αn·(π/2 + 2·x2·tan αn + z2·inv αt2).
			sbn2 = Math.Cos(fkt.rad(Alpha_N)) * mn * (Math.PI / 2 + 2 * x2 * Math.Tan(fkt.rad(Alpha_N)) + z2 * inv_alpha_t2);
			alpha_wt2 = fkt.grad(fkt.ASin(z1 * db2 * Math.Sin(fkt.rad(Alpha_wt1)) / (z2 * db1)));
			inv_alpha_wt1 = fkt.inv(Alpha_wt1);
			inv_alpha_wt2 = fkt.inv(alpha_wt2);
			Funktion = fkt.grad(z1 * inv_alpha_wt1 + z2 * inv_alpha_wt2 - (Sbn1 + sbn2) / (mn * Math.Cos(fkt.rad(Alpha_N))) + Math.PI);

			return Funktion;
		}

		/// <summary>
		/// Reads the ring's shift and helix from aWerkzeug, so a dresser pairing or Rueckrechnung
		/// must have run first. Writes Werkzeugachsabstand and aWerkzeug.
		/// </summary>
		public double Paarung_Werkstueck_Honring(int betriebsart, int WKS, bool Achskreuzwinkelnachfuehrung)
		{
			AdaptivHonen.Classes.WerkstueckHonrad.Eingabe eingabe = new AdaptivHonen.Classes.WerkstueckHonrad.Eingabe();
			eingabe.Normalmodul_mn = Struktur.eingabedaten.eAllgemein.Normalmodul;
			eingabe.Normaleingriffswinkel_Alphan = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;

			eingabe.Rad1_Zaehnezahl_z1 = Struktur.eingabedaten.eWerkstueck.Zaehnezahl;
			eingabe.Rad1_Schraegungswinkel_Beta1 = Struktur.eingabedaten.eWerkstueck.Schraegungswinkel;
			// Stays 0 for any WKS other than 1 or 2; those two set it below.
			eingabe.Rad1_Profilverschiebung_x1 = 0;

			eingabe.HR_Profilverschiebung_x2 = Struktur.ausgabedaten.aWerkzeug.Profilverschiebung;
			eingabe.HR_Schraegungswinkel_Beta2 = Struktur.ausgabedaten.aWerkzeug.Schraegungswinkel;
			eingabe.HR_Zaehnezahl_z2 = Struktur.eingabedaten.eWerkzeug.Zaehnezahl;

			AdaptivHonen.Classes.WerkstueckHonrad.Ausgabe Ausgabe = Paarung_Werkstueck_Honring(betriebsart, WKS, Achskreuzwinkelnachfuehrung, eingabe);
			Werkzeugachsabstand = Ausgabe.Achsabstand_a;
			Struktur.ausgabedaten.aWerkzeug.Achskreuzwinkel = Ausgabe.Achskreuzwinkel_sigma;
			Struktur.ausgabedaten.aWerkzeug.Betriebseingriffswinkel = Ausgabe.Betriebseingriffswinkel_alphawt2;
			return Werkzeugachsabstand;
		}

		/// <summary>
		/// Solves workpiece/ring at zero backlash for a given stock. It sets the workpiece shift by
		/// WKS and Betriebsart, forms both normal base tooth thicknesses, Newton-solves the
		/// workpiece working angle, and then derives centre distance and crossing angle. Without
		/// crossing-angle tracking the distance is shifted to run at the set crossing angle. A
		/// default Ausgabe is returned after 50000 steps.
		/// </summary>
		public AdaptivHonen.Classes.WerkstueckHonrad.Ausgabe Paarung_Werkstueck_Honring(int betriebsart, int WKS, bool Achskreuzwinkelnachfuehrung, AdaptivHonen.Classes.WerkstueckHonrad.Eingabe eingabe)
		{
			double Normalmodul = eingabe.Normalmodul_mn;
			double Normaleingriffswinkel = eingabe.Normaleingriffswinkel_Alphan;
			double Achsabstand_aw = 0;
			double Achskreuzwinkel_sigmaH = 0;
			double Achskreuzwinkel = Struktur.eingabedaten.eAllgemein.Achskreuzwinkel;
			double AbtragPerFlanke = Struktur.ausgabedaten.aWerkstueck.Aufmass;
			int Zaehnezahl1 = eingabe.Rad1_Zaehnezahl_z1;
			double Zahnbreite = Struktur.eingabedaten.eWerkstueck.Zahnbreite;
			double Schraegungswinkel1 = eingabe.Rad1_Schraegungswinkel_Beta1;
			double Zweikugelmass = Struktur.eingabedaten.eAllgemein.Sollkugelmass;
			double Messkugeldurchmesser = Struktur.eingabedaten.eWerkstueck.Messkugeldurchmesser;
			double Profilverschiebungfaktor_x1 = eingabe.Rad1_Profilverschiebung_x1;
			double ProfilverschiebungRohteil = ProfilverschiebungRT;
			int Zaehnezahl2 = eingabe.HR_Zaehnezahl_z2;
			double Schraegungswinkel2 = eingabe.HR_Schraegungswinkel_Beta2;
			double Profilverschiebungfaktor_x2_honrad = eingabe.HR_Profilverschiebung_x2;

			double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel)) / Math.Cos(fkt.rad(Schraegungswinkel1))));
			double invalphatt1 = fkt.inv(alphat1);
			double d0 = Normalmodul * Zaehnezahl1 / Math.Cos(fkt.rad(Schraegungswinkel1));
			double d01 = d0 * Math.Cos(fkt.rad(alphat1));

			double alpha_k = 0;
			double inv_alpha_k = 0;
			double halbwinkel = 0;
			if (WKS == 1)
			{
				// Fixed-stock mode: x1 = x_RT − stock/(mn·sin αn). Example: 0.30 −
				// 0.0342/(2·0.342) = 0.25.
				if (betriebsart == 0)
				{
					Profilverschiebungfaktor_x1 = ProfilverschiebungRohteil - AbtragPerFlanke / (Normalmodul * Math.Sin(fkt.rad(Normaleingriffswinkel)));
				}
				else
				{
					// Other modes, and WKS 2 below, take the finish shift from Sollkugelmass,
					// computed as in Sollprofilverschiebungsfaktor.
					if (Zaehnezahl1 % 2 == 0)
						alpha_k = fkt.grad(fkt.ACos(d01 / (Zweikugelmass - Messkugeldurchmesser)));
					else
						alpha_k = fkt.grad(fkt.ACos(d01 * Math.Cos(Math.PI / (2 * Zaehnezahl1)) / (Zweikugelmass - Messkugeldurchmesser)));
					inv_alpha_k = fkt.inv(alpha_k);
					halbwinkel = fkt.grad(Messkugeldurchmesser / (Zaehnezahl1 * Normalmodul * Math.Cos(fkt.rad(Normaleingriffswinkel))) + invalphatt1 - inv_alpha_k);
					Profilverschiebungfaktor_x1 = (Math.PI - 2 * Zaehnezahl1 * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(Normaleingriffswinkel)));
				}
			}
			else if (WKS == 2)
			{
				if (Zaehnezahl1 % 2 == 0)
					alpha_k = fkt.grad(fkt.ACos(d01 / (Zweikugelmass - Messkugeldurchmesser)));
				else
					alpha_k = fkt.grad(fkt.ACos(d01 * Math.Cos(Math.PI / (2 * Zaehnezahl1)) / (Zweikugelmass - Messkugeldurchmesser)));
				inv_alpha_k = fkt.inv(alpha_k);
				halbwinkel = fkt.grad(Messkugeldurchmesser / (Zaehnezahl1 * Normalmodul * Math.Cos(fkt.rad(Normaleingriffswinkel))) + invalphatt1 - inv_alpha_k);
				Profilverschiebungfaktor_x1 = (Math.PI - 2 * Zaehnezahl1 * fkt.rad(halbwinkel)) / (4 * Math.Tan(fkt.rad(Normaleingriffswinkel)));
			}

			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(Normaleingriffswinkel)) / Math.Sin(fkt.rad(alphat1))));
			double Zahndicke1 = d01 * ((Math.PI + 4 * Profilverschiebungfaktor_x1 * Math.Tan(fkt.rad(Normaleingriffswinkel))) / (2 * Zaehnezahl1) + invalphatt1) * Math.Cos(fkt.rad(betab1));

			double alpha_t2_honrad = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel)) / Math.Cos(fkt.rad(Schraegungswinkel2))));
			double Inv_Alpha_t2_honrad = fkt.inv(alpha_t2_honrad);
			double d0_honrad = Normalmodul * Zaehnezahl2 / Math.Cos(fkt.rad(Schraegungswinkel2));
			double d01_honrad = d0_honrad * Math.Cos(fkt.rad(alpha_t2_honrad));
			// Ring base helix from sin βb = sin β·cos αn.
			double betab2 = fkt.grad(fkt.ASin(Math.Sin(fkt.rad(Schraegungswinkel2)) * Math.Cos(fkt.rad(Normaleingriffswinkel))));
			double Zahndicke2 = d01_honrad * ((Math.PI + 4 * Profilverschiebungfaktor_x2_honrad * Math.Tan(fkt.rad(Normaleingriffswinkel))) / (2 * Zaehnezahl2) + Inv_Alpha_t2_honrad) * Math.Cos(fkt.rad(betab2));

			//Iterieren
			double Winkel = Normaleingriffswinkel - 0.5;
			double alpha_wt2_honrad = 0;
			double schritt = 1;
			int count = 0;
			// Newton on the workpiece working angle from half a degree below αn, until a step is
			// below 1e-5.
			while (Math.Abs(schritt) > 0.00001)
			{
				alpha_wt2_honrad = fkt.grad(fkt.ASin(Zaehnezahl1 * d01_honrad * Math.Sin(fkt.rad(Winkel)) / (Zaehnezahl2 * d01)));
				double funktion = Zaehnezahl1 * (Math.Tan(fkt.rad(Winkel)) - fkt.rad(Winkel)) + Zaehnezahl2 * (Math.Tan(fkt.rad(alpha_wt2_honrad)) - fkt.rad(alpha_wt2_honrad)) - ((Zahndicke1 + Zahndicke2) / (Normalmodul * Math.Cos(fkt.rad(Normaleingriffswinkel))) - Math.PI);
				double ableitungCos = Zaehnezahl1 * d01_honrad * Math.Cos(fkt.rad(Winkel)) / (Zaehnezahl2 * d01);
				double ableitungSin = Zaehnezahl1 * d01_honrad * Math.Sin(fkt.rad(Winkel)) / (Zaehnezahl2 * d01);
				double ableitung = Zaehnezahl1 * Math.Pow(Math.Tan(fkt.rad(Winkel)), 2) + Zaehnezahl2 * ((1 + Math.Pow(Math.Tan(fkt.rad(alpha_wt2_honrad)), 2)) * ableitungCos / Math.Sqrt(1 - Math.Pow(ableitungSin, 2)) - ableitungCos / Math.Sqrt(1 - Math.Pow(ableitungSin, 2)));
				double WinkelNeu = Winkel - funktion / ableitung;
				schritt = WinkelNeu - Winkel;
				Winkel = WinkelNeu;

				count++;
				if (count >= 50000)
				{
					return new AdaptivHonen.Classes.WerkstueckHonrad.Ausgabe();
				}
			}

			alpha_wt2_honrad = fkt.grad(fkt.ASin(Zaehnezahl1 * d01_honrad * Math.Sin(fkt.rad(Winkel)) / (Zaehnezahl2 * d01)));
			double dw1 = d0 * Math.Cos(fkt.rad(alphat1)) / Math.Cos(fkt.rad(Winkel));
			double dw2 = d0_honrad * Math.Cos(fkt.rad(alpha_t2_honrad)) / Math.Cos(fkt.rad(alpha_wt2_honrad));
			Achsabstand_aw = (dw1 + dw2) * 0.5;
			double beta_w1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Schraegungswinkel1)) * dw1 / d0));
			double beta_w2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Schraegungswinkel2)) * dw2 / d0_honrad));
			Achskreuzwinkel_sigmaH = beta_w1 + beta_w2;

			// Centre-distance offset for running at the set crossing angle instead of the computed
			// one, over half the face width. Example: 10° against 9°, face width 20, αn 20° give
			// (0.1763 − 0.1584)·10/0.364 ≈ 0.493.
			double d1_wt2 = Math.Abs((Math.Tan(fkt.rad(Achskreuzwinkel)) - Math.Tan(fkt.rad(Achskreuzwinkel_sigmaH))) * (Zahnbreite / 2) / Math.Tan(fkt.rad(Normaleingriffswinkel)));
			// Without tracking, the offset moves the distance toward zero whatever its sign, and
			// the set crossing angle is reported.
			if (!Achskreuzwinkelnachfuehrung)
			{
				if (Achsabstand_aw < 0)
					Achsabstand_aw += d1_wt2;
				else
					Achsabstand_aw -= d1_wt2;
				Achskreuzwinkel_sigmaH = Achskreuzwinkel;
			}

			AdaptivHonen.Classes.WerkstueckHonrad.Ausgabe Ausgabe = new AdaptivHonen.Classes.WerkstueckHonrad.Ausgabe();
			// The chained assignments also update Werkzeugachsabstand and aWerkzeug.
			Ausgabe.Achsabstand_a = Werkzeugachsabstand = Achsabstand_aw;
			Ausgabe.Achskreuzwinkel_sigma = Struktur.ausgabedaten.aWerkzeug.Achskreuzwinkel = Achskreuzwinkel_sigmaH;
			Ausgabe.Betriebseingriffswinkel_alphawt2 = Struktur.ausgabedaten.aWerkzeug.Betriebseingriffswinkel = alpha_wt2_honrad;

			//schlussrechnung lucke
			if (WKS == 1)
			{
				Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass = Paarung_Rohteil_Pruefrad_BSF(Profilverschiebungfaktor_x1);
			}
			return Ausgabe;
		}

		//Flankenlinie
		public double Flankenlinienkorrektur(double _fHBeta, double _LBeta)
		{
			// Workpiece helix corrected for a helix slope deviation fHβ over length Lβ: Δβ =
			// fHβ·cos²β/(Lβ·cos αt). Example: β 0°, αn 20°, fHβ 0.01 and Lβ 20 give 0.000532 rad,
			// about 0.0305°.
			double alpha_n = Struktur.eingabedaten.eAllgemein.Normaleingriffswinkel;
			double beta = Struktur.eingabedaten.eWerkstueck.Schraegungswinkel;

			double alpha_t = 0;
			double delta_beta = 0;

			alpha_t = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(alpha_n)) / Math.Cos(fkt.rad(beta))));
			delta_beta = fkt.grad(_fHBeta * Math.Pow(Math.Cos(fkt.rad(beta)), 2) / (_LBeta * Math.Cos(fkt.rad(alpha_t))));

			return beta + delta_beta;
		}

		/// <summary>
		/// Dresser/ring centre distance, crossing angle and normal working angle for given shifts
		/// and helixes at zero normal backlash. The ring working angle is solved by Newton, with
		/// the ten-argument F1 overload taking mn first as the residual and the five-argument F2 as
		/// its derivative, starting at 20°; this loop has no step limit.
		/// </summary>
		public Korrekturtabelle.Ausgabe Korrekturtabelle_Berechnen(Korrekturtabelle.Eingabe eingaben)
		{
			double normalmodul_mn = eingaben.Normalmodul_mn;
			double normaleingriffswinkel_alphan = eingaben.Normaleingriffswinkel_Alphan;
			// Normal backlash 0 gives the tight mesh.
			double normalflankenspiel_jn = 0;

			int ABR_Zaehnezahl_z1 = eingaben.ABR_Zaehnezahl_z1;
			double ABR_Profilverschiebung_x1 = eingaben.ABR_Profilverschiebung_x1;
			double ABR_Schraegungswinkel_Beta1 = eingaben.ABR_Schraegungswinkel_Beta1;
			int HR_Zaehnezahl_z2 = eingaben.HR_Zaehnezahl_z2;
			double HR_Profilverschiebung_x2 = eingaben.HR_Profilverschiebung_x2;
			double HR_Schraegungswinkel_Beta2 = eingaben.HR_Schraegungswinkel_Beta2;

			double alpha_t1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1))));
			double inv_alpha_t = fkt.inv(alpha_t1);
			double d01_ = normalmodul_mn * ABR_Zaehnezahl_z1 / Math.Cos(fkt.rad(ABR_Schraegungswinkel_Beta1));
			double d01 = d01_ * Math.Cos(fkt.rad(alpha_t1));
			double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alpha_t1))));
			double sbn1 = d01 * ((Math.PI + 4 * ABR_Profilverschiebung_x1 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan))) / (2 * ABR_Zaehnezahl_z1) + inv_alpha_t) * Math.Cos(fkt.rad(betab1));

			double alpha_t2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_alphan)) / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2))));
			// inv_alpha_t is reused for the ring from here on.
			inv_alpha_t = fkt.inv(alpha_t2);
			double d02 = normalmodul_mn * HR_Zaehnezahl_z2 / Math.Cos(fkt.rad(HR_Schraegungswinkel_Beta2));
			double db2 = d02 * Math.Cos(fkt.rad(alpha_t2));
			double betab2 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_alphan)) / Math.Sin(fkt.rad(alpha_t2))));
			double sbn2 = db2 * ((Math.PI + 4 * HR_Profilverschiebung_x2 * Math.Tan(fkt.rad(normaleingriffswinkel_alphan))) / (2 * HR_Zaehnezahl_z2) + inv_alpha_t) * Math.Cos(fkt.rad(betab2));

			double alphawt_temp = 20;
			double schritt = 1;
			while (schritt > 0.00001)
			{
				double f = F1(normalmodul_mn, normaleingriffswinkel_alphan, normalflankenspiel_jn, ABR_Zaehnezahl_z1, HR_Zaehnezahl_z2, d01, sbn1, db2, sbn2, alphawt_temp);
				double ableitung = F2(ABR_Zaehnezahl_z1, HR_Zaehnezahl_z2, d01, db2, alphawt_temp);

				double alphawt_temp2 = alphawt_temp - f / ableitung;

				schritt = Math.Abs(alphawt_temp2 - alphawt_temp);
				alphawt_temp = alphawt_temp2;
			}

			double alpha_wn2 = fkt.grad(fkt.ASin(Math.Sin(fkt.rad(alphawt_temp)) * Math.Cos(fkt.rad(betab2))));
			// Dresser working angle from the ring's by equal normal base pitch.
			double alpha_wt1 = fkt.grad(fkt.ASin(HR_Zaehnezahl_z2 * d01 / (ABR_Zaehnezahl_z1 * db2) * Math.Sin(fkt.rad(alphawt_temp))));
			double dw1 = d01_ * Math.Cos(fkt.rad(alpha_t1)) / Math.Cos(fkt.rad(alpha_wt1));
			double dw2 = d02 * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(fkt.rad(alphawt_temp));
			double a = (dw1 + dw2) * 0.5;
			double beta_w1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(ABR_Schraegungswinkel_Beta1)) * (dw1 / d01_)));
			double beta_w2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(HR_Schraegungswinkel_Beta2)) * (dw2 / d02)));
			double sigma = beta_w1 + beta_w2;

			Korrekturtabelle.Ausgabe ausgabe = new Korrekturtabelle.Ausgabe();
			ausgabe.Achsabstand_aA = a;
			ausgabe.Achskreuzwinkel_SigmaA = sigma;
			ausgabe.Alpha_wn2 = alpha_wn2;
			return ausgabe;
		}

		/// <summary>
		/// Derivative that Korrekturtabelle_Berechnen uses for its Newton step on the ring working
		/// angle.
		/// </summary>
		private double F2(
		int ABR_Zaehnezahl_z1,
		int HR_Zaehnezahl_z2,
		double ABR_Grundkreisdurchmesser_db1,
		double HR_Grundkreisdurchmesser_db2,
		double alpha_wt2)
		{
			double matchto1 = HR_Zaehnezahl_z2 * Math.Tan(fkt.rad(alpha_wt2)) * Math.Tan(fkt.rad(alpha_wt2));
			double matchto2 =
			Math.Pow(HR_Zaehnezahl_z2, 3)
			/
			Math.Pow(ABR_Zaehnezahl_z1, 2)
			*
			Math.Pow((ABR_Grundkreisdurchmesser_db1
			/
			HR_Grundkreisdurchmesser_db2), 3);

			double matchto3 = Math.Cos(fkt.rad(alpha_wt2)) * Math.Pow(Math.Sin(fkt.rad(alpha_wt2)), 2);

			double matchto5 = fkt.Pow(1 - Math.Pow(HR_Zaehnezahl_z2 * ABR_Grundkreisdurchmesser_db1 / (ABR_Zaehnezahl_z1 * HR_Grundkreisdurchmesser_db2) * Math.Sin(fkt.rad(alpha_wt2)), 2), 2.0 / 3);

			return matchto1 + matchto2 * matchto3 / matchto5;
		}

		/// <summary>
		/// Residual in radians of z2·inv αwt2 + z1·inv αwt1 − ((sbn1 + sbn2 + jn)/(mn·cos αn) − π);
		/// gear 1's working angle comes from equal normal base pitch.
		/// </summary>
		double F1(double Normalmodul_mn,
		double Normaleingriffswinkel_alphan,
		double Normalflankenspiel_jn,
		int ABR_Zaehnezahl_z1,
		int HR_Zaehnezahl_z2,
		double ABR_Grundkreisdurchmesser_db1,
		double ABR_Grundzahndicke_sbn1,
		double HR_Grundkreisdurchmesser_db2,
		double HR_Grundzahndicke_sbn2,
		double alpha_wt2)
		{
			double match1 = (HR_Zaehnezahl_z2 * (Math.Tan(fkt.rad(alpha_wt2)) - fkt.rad(alpha_wt2)));
			double alpha_wt1_rad = (fkt.ASin(HR_Zaehnezahl_z2 * ABR_Grundkreisdurchmesser_db1 / (ABR_Zaehnezahl_z1 * HR_Grundkreisdurchmesser_db2) * Math.Sin(fkt.rad(alpha_wt2))));
			double match4 = ABR_Zaehnezahl_z1 * (Math.Tan(alpha_wt1_rad) - alpha_wt1_rad);
			double match3 = (ABR_Grundzahndicke_sbn1 + HR_Grundzahndicke_sbn2 + Normalflankenspiel_jn) / (Normalmodul_mn * Math.Cos(fkt.rad(Normaleingriffswinkel_alphan))) - Math.PI;
			return match1 + match4 - match3;
		}

		/// <summary>
		/// Gap between the two flanks at axial position Zpos for gears crossing at ΣH. A positive
		/// second tooth count selects the workpiece case, which flips several signs. For each gear,
		/// an angle is formed from the lead at Zpos, the arctangent of the lateral offset, and the
		/// involute difference between the reached diameter and the working circle. The two angles
		/// are combined with the tooth ratio and multiplied by a radius.
		/// </summary>
		public double Klaffung_Berechnen(Klaffung.Eingabe eingabe, double Zpos)
		{
			double Normalmodul_mn = eingabe.Normalmodul_mn;
			double Normaleingriffswinkel_Alphan = eingabe.Normaleingriffswinkel_Alphan;
			double Achskreuzwinkel_SigmaH = eingabe.Achskreuzwinkel_SigmaH;
			int RAD1_Zaehnezahl_z1 = eingabe.RAD1_Zaehnezahl_z1;
			double RAD1_Schraegungswinkel_Beta1 = eingabe.RAD1_Schraegungswinkel_Beta1;
			double RAD1_Waelzkreisdurchmesser_dw = eingabe.RAD1_Waelzkreisdurchmesser_dw;
			int RAD2_Zaehnezahl_z2 = eingabe.RAD2_Zaehnezahl_z2;
			double RAD2_Schraegungswinkel_Beta2 = eingabe.RAD2_Schraegungswinkel_Beta2;
			bool bistWerkstueck = RAD2_Zaehnezahl_z2 > 0;

			double pzA = 0;
			double pzB = 0;

			// Lead pz = z·mn·π/sin β; a spur gear gets 1000000 as a very long lead.
			if (RAD1_Schraegungswinkel_Beta1 != 0)
				pzA = RAD1_Zaehnezahl_z1 * Normalmodul_mn * Math.PI / Math.Sin(fkt.rad(RAD1_Schraegungswinkel_Beta1));
			else
				pzA = 1000000;

			if (RAD2_Schraegungswinkel_Beta2 != 0)
				pzB = RAD2_Zaehnezahl_z2 * Normalmodul_mn * Math.PI / Math.Sin(fkt.rad(-RAD2_Schraegungswinkel_Beta2));
			else
				pzB = 1000000;

			// Not the workpiece case: both leads are made positive. Workpiece case with positive
			// β1: both are negated.
			if (!bistWerkstueck)
			{
				pzA = Math.Abs(pzA);
				pzB = Math.Abs(pzB);
			}
			else
			{
				if (RAD1_Schraegungswinkel_Beta1 > 0)
				{
					pzA *= -1;
					pzB *= -1;
				}
			}

			// Ratio and partial crossing angles. Example: i1 1 and ΣH 90° give var7bb 2 and var5
			// 1/√2, so var8 = var9 = 45°.
			double i1 = (double)RAD2_Zaehnezahl_z2 / RAD1_Zaehnezahl_z1;
			double var7bb = 1 + 2 * i1 * Math.Cos(fkt.rad(Achskreuzwinkel_SigmaH)) + Math.Pow(i1, 2);

			double var5 = fkt.Sign(i1) * (Math.Sin(fkt.rad(Achskreuzwinkel_SigmaH)) / Math.Sqrt(var7bb));

			double var8 = fkt.grad(fkt.ASin(var5));
			double var9 = fkt.grad(fkt.ASin(var5 * i1));

			double d0_1 = Normalmodul_mn * RAD1_Zaehnezahl_z1 / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta1));
			double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta1))));
			double db1 = d0_1 * Math.Cos(fkt.rad(alphat1));
			// Gear 1's working angle from its given working diameter; gear 2's follows from equal
			// normal base pitch.
			double alphawt1 = fkt.grad(Math.Acos(d0_1 / RAD1_Waelzkreisdurchmesser_dw * Math.Cos(fkt.rad(alphat1))));

			double d0_2 = Normalmodul_mn * RAD2_Zaehnezahl_z2 / Math.Cos(fkt.rad(RAD2_Schraegungswinkel_Beta2));
			double alphat2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(Normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(RAD2_Schraegungswinkel_Beta2))));
			double db2 = d0_2 * Math.Cos(fkt.rad(alphat2));
			double alphawt2 = fkt.grad(Math.Asin(RAD1_Zaehnezahl_z1 * db2 / (RAD2_Zaehnezahl_z2 * db1) * Math.Sin(fkt.rad(alphawt1))));
			double RAD2_Waelzkreisdurchmesser_dw = d0_2 * Math.Cos(fkt.rad(alphat2)) / Math.Cos(fkt.rad(alphawt2));

			double var6a = Zpos * Math.Cos(fkt.rad(var8));
			double var6b = Zpos * Math.Cos(fkt.rad(var9 * fkt.Sign(i1)));
			// Radius reached at Zpos: the working radius and the lateral offset var6a·tan var8
			// added in quadrature.
			double var2a = Math.Sqrt(Math.Pow(RAD1_Waelzkreisdurchmesser_dw * 0.5, 2) + Math.Pow(var6a * Math.Tan(fkt.rad(var8)), 2));
			double dyA = 2 * var2a * (bistWerkstueck ? Math.Sign(i1) : 1.0);
			double var2b = Math.Sqrt(Math.Pow(RAD2_Waelzkreisdurchmesser_dw * 0.5, 2) + Math.Pow(var6b * Math.Tan(fkt.rad(var9)), 2));
			double dyB = 2 * var2b * (!bistWerkstueck ? fkt.Sign(i1) : 1);
			if (bistWerkstueck) RAD1_Waelzkreisdurchmesser_dw = Math.Abs(RAD1_Waelzkreisdurchmesser_dw);

			double ar2 = fkt.ATan(2 * var6a * Math.Tan(fkt.rad(var8)) / RAD1_Waelzkreisdurchmesser_dw);
			double var3a = (bistWerkstueck ? -1 : 1) * fkt.ATan(2 * var6b * Math.Tan(fkt.rad(var9)) / RAD2_Waelzkreisdurchmesser_dw);

			// Involute difference between that radius and the working circle.
			double taA = fkt.grad(fkt.ACos(db1 / dyA));
			double var4a = fkt.inv(taA) - fkt.inv(alphawt1);
			double ar1 = var6a * (bistWerkstueck ? -1 : 1) * fkt.Sign(RAD1_Schraegungswinkel_Beta1) * 2 * Math.PI / pzA;
			double ar3 = ar2 - ar1 - var4a; //in unsere darstellung rein

			double taB = fkt.grad(fkt.ACos(db2 / dyB));
			double var4b = fkt.inv(taB) - fkt.inv(alphawt2);
			double TAol_links = var6b * (bistWerkstueck ? -1 : fkt.Sign(i1)) * fkt.Sign(RAD2_Schraegungswinkel_Beta2) * 2 * Math.PI / pzB;
			double TAul_links = var3a - TAol_links - var4b;

			// Workpiece case: gear 1's angle plus gear 2's scaled by z2/z1, times dyA/2; otherwise
			// gear 2's angle plus gear 1's scaled by z1/z2, times dyB/2, both negated.
			return (bistWerkstueck ? -ar3 - TAul_links * RAD2_Zaehnezahl_z2 / RAD1_Zaehnezahl_z1 : -TAul_links - ar3 * RAD1_Zaehnezahl_z1 / RAD2_Zaehnezahl_z2) * (bistWerkstueck ? dyA : dyB) * 0.5;
		}

		/// <summary>
		/// Change of the half tooth-thickness angle when the working diameter grows by 2·XDist.
		/// var5 is the half-tooth angle from the tooth-space half angle and inv αt, in degrees, and
		/// var9 the half-thickness angle at dw. var91 is that half-thickness as an arc at dw, and
		/// odt the same arc as an angle on the larger circle; the return is odt minus the true
		/// half-thickness angle there. XDist 0 returns 0.
		/// </summary>
		public double Shifting_Berechnen(Shifting shifting, double XDist)
		{
			int RAD1_Zaehnezahl_z1 = shifting.eingabe.RAD1_Zaehnezahl_z1;
			double RAD1_Waelzkreisdurchmesser_dw = shifting.eingabe.RAD1_Waelzkreisdurchmesser_dw;
			double RAD1_ZahnLueckenhalbwinkel_nu1 = shifting.berechnet.RAD1_ZahnLueckenhalbwinkel_nu1;
			double var5 = fkt.grad(Math.PI / RAD1_Zaehnezahl_z1) - RAD1_ZahnLueckenhalbwinkel_nu1 + fkt.grad(shifting.berechnet.Inv_Alphat1);
			double var6 = RAD1_Waelzkreisdurchmesser_dw + 0;
			double var6Pos = RAD1_Waelzkreisdurchmesser_dw + 2 * XDist;
			double var7 = fkt.grad(fkt.ACos(shifting.berechnet.RAD1_Grundkreisdurchmesser_db / var6));
			double var7Pos = fkt.grad(fkt.ACos(shifting.berechnet.RAD1_Grundkreisdurchmesser_db / var6Pos));
			double var8 = fkt.inv(var7);
			double var8Pos = fkt.inv(var7Pos);
			double var9 = var5 - fkt.grad(var8);
			double var9Pos = var5 - fkt.grad(var8Pos);
			double var91 = fkt.rad(var9) * var6;
			double odt = fkt.grad(var91 / var6Pos);

			return odt - var9Pos;
		}

		#endregion

		#endregion

		/// <summary>
		/// Typ selects the minimum (1), the maximum (2) or otherwise the mean of the curve. WKS 0
		/// stores AchsabstandKorrektur; WKS ≥ 1 writes the measured distance plus that correction,
		/// rounded to five decimals. Example: correction 0.020 and mean 50.105 give 50.125.
		/// </summary>
		private void fkt_Achsabstandskorrektur(int WKS, List<gimbal_head_point> Messkurve, int Typ)
		{
			//1 min, 2 max, sonst mittelwert
			if (WKS == 0)
			{
				Paarung_Pruefrad_Kalibrierrad();
				AchsabstandKorrektur = Kalibrierachsabstand - fkt_Achsabstand_Gemessen(Messkurve, Typ);
			}
			if (WKS >= 1)
			{
				Struktur.ausgabedaten.aWerkstueck.Achsabstand = Math.Round(fkt_Achsabstand_Gemessen(Messkurve, Typ) + AchsabstandKorrektur, 5);
			}
		}

		/// <summary>
		/// An empty curve returns the ±999999 start values for minimum and maximum, and NaN for the
		/// mean.
		/// </summary>
		private double fkt_Achsabstand_Gemessen(List<gimbal_head_point> Messkurve, int Typ)
		{
			double max = -999999;
			double min = 999999;
			double _return = 0;
			for (int i = 0; i < Messkurve.Count; i++)
			{
				max = Math.Max(Messkurve[i].x, max);
				min = Math.Min(Messkurve[i].x, min);
			}
			if (Typ == 1)
				return min;
			else if (Typ == 2)
				return max;
			else
			{
				_return = 0;
				for (int i = 0; i < Messkurve.Count; i++)
					_return += Messkurve[i].x;
				return _return / Messkurve.Count;
			}
		}

		/// <summary>
		/// Reduces the raw recording to evaluable data. With at least two marks it splits the curve
		/// at the marks and resamples each segment. It then builds the master curve (mode 0) or
		/// subtracts it (other modes), cuts the data to whole workpiece revolutions and averages
		/// them. Otherwise it keeps one revolution by time and resamples it to at least 5000
		/// points.
		/// </summary>
		private void Messkurven_mitteln(int side)
		{
			bool mitteln = true;
			bool werkstueckMarken = false;
			List<int> marken = new List<int>();
			// Points whose i is 987654321 or 897654321 are marks: they are removed, and their
			// position, now the index of the next point, is recorded. The second value also sets
			// werkstueckMarken.
			for (int i = 0; i < Messkurve.Count; i++)
			{
				if (Messkurve[i].i == 987654321)
				{
					Messkurve.RemoveRange(i, 1);
					marken.Add(i);
				}
				if (i < Messkurve.Count && Messkurve[i].i == 897654321)
				{
					Messkurve.RemoveRange(i, 1);
					marken.Add(i);
					werkstueckMarken = true;
				}
			}
			// Averaging needs at least two marks and CalibrationPrkDone false.
			if (marken.Count < 2 || CalibrationPrkDone)
				mitteln = false;

			if (mitteln)
			{
				List<List<gimbal_head_point>> umdrehungen = new List<List<gimbal_head_point>>();
				// Segments run between consecutive marks; data before the first and after the last
				// mark is dropped.
				for (int i = 0; i < marken.Count - 1; i++)
					umdrehungen.Add(Messkurve.GetRange(marken[i], marken[i + 1] - marken[i]));
				if (Einstellungen.Debug)
					OnFehler(string.Format("i Anzahl Pruefradumdrehungen: {0}", umdrehungen.Count));

				int kleinste = 999999999;
				int groesste = -1;
				List<int> zuKurz = new List<int>();
				for (int i = 0; i < umdrehungen.Count; i++)
				{
					List<gimbal_head_point> umdrehung = umdrehungen[i];
					// Segments with fewer than 2000 points are noted; only mode 0 removes them.
					if (umdrehung.Count < 2000)
						zuKurz.Add(i);
					if (umdrehung.Count < kleinste)
						kleinste = umdrehung.Count;
					if (umdrehung.Count > groesste)
						groesste = umdrehung.Count;
				}
				if (werkstueck == 0)
				{
					for (int i = 0; i < zuKurz.Count; i++)
					{
						// zuKurz[i] − i accounts for segments already removed: flagged indices 1
						// and 3 remove index 1, then index 2.
						umdrehungen.RemoveAt(zuKurz[i] - i);
						if (Einstellungen.Debug)
							OnFehler(string.Format("i Pruefradumdrehung {0} wegen geringer Messwertanzahl entfernt", zuKurz[i] + i));
					}
				}
				kleinste = 999999999;
				groesste = -1;
				foreach (List<gimbal_head_point> umdrehung in umdrehungen)
				{
					kleinste = Math.Min(kleinste, umdrehung.Count);
					groesste = Math.Max(groesste, umdrehung.Count);
				}

				try
				{
					List<List<gimbal_head_point>> reduziert = new List<List<gimbal_head_point>>();
					// Resample count: at least 5000, or the shortest segment, in mode 0. Other
					// modes use the master curve length, so point k of every revolution lines up
					// with master point k; this needs a mode-0 run on this object first, otherwise
					// Pruefradkurve is null.
					int anzahl = Math.Max(kleinste, 5000);
					if (werkstueck != 0)
						anzahl = Pruefradkurve.Count;
					if (Einstellungen.Debug)
						OnFehler(string.Format("i Messwertzahl reduzieren auf {0} von kleinste {1} groesste {2}", anzahl, kleinste, groesste));
					for (int k = 0; k < umdrehungen.Count; k++)
					{
						List<gimbal_head_point> kurve = new List<gimbal_head_point>();
						// Step (n−2)/(count−1) keeps index+1 inside the segment: n 6001 and count
						// 5000 give about 1.2, and the last j reaches position 5999, whose
						// neighbour 6000 is the final point.
						double schritt = Convert.ToDouble(umdrehungen[k].Count - 2) / Convert.ToDouble(anzahl - 1);
						for (int j = 0; j < anzahl; j++)
						{
							int index = (int)Math.Floor(j * schritt);
							if (index < 0)
								index = 0;
							int index2 = index + 1;
							// New points are numbered j and take the linear value at the
							// fractional position j·schritt.
							kurve.Add(new gimbal_head_point(j, Interpoliere(index, index2, umdrehungen[k][index].x, umdrehungen[k][index2].x, j * schritt), 0.0, 0.0));
						}
						reduziert.Add(kurve);
					}
					umdrehungen = reduziert;
				}
				catch (Exception ex)
				{
					OnFehler("Fehler beim reduzieren der Messwerte" + ex.ToString());
				}

				Messkurve = new List<gimbal_head_point>();
				foreach (List<gimbal_head_point> umdrehung in umdrehungen)
					foreach (gimbal_head_point punkt in umdrehung)
						Messkurve.Add(punkt);

				if (werkstueck == 0)
				{
					Pruefradkurve = new List<double>();
					kleinste = 99999999;
					groesste = -1;
					foreach (List<gimbal_head_point> umdrehung in umdrehungen)
					{
						if (umdrehung.Count < kleinste)
							kleinste = umdrehung.Count;
						groesste = Math.Max(umdrehung.Count, groesste);
					}
					for (int i = 0; i < kleinste; i++)
						Pruefradkurve.Add(0);
					for (int i = 0; i < kleinste; i++)
					{
						foreach (List<gimbal_head_point> umdrehung in umdrehungen)
							Pruefradkurve[i] = Pruefradkurve[i] + umdrehung[i].x;
						Pruefradkurve[i] = Pruefradkurve[i] / umdrehungen.Count;
					}
					if (Einstellungen.Debug)
						OnFehler(string.Format("i Kleinste Messwertzahl {0}, groesste {1}", kleinste, groesste));

					double mittelwert = 0;
					foreach (double wert in Pruefradkurve)
						mittelwert += wert;
					mittelwert /= Pruefradkurve.Count;
					for (int i = 0; i < Pruefradkurve.Count; i++)
						Pruefradkurve[i] = Pruefradkurve[i] - mittelwert;

					int pruefradZaehne = Math.Abs(Struktur.eingabedaten.ePruefrad.Zaehnezahl);
					// Window = total curve points / master tooth count × configured teeth; side 1
					// uses the second setting, any other side the first. Example: 15000 points, 30
					// teeth, 2 teeth give 1000. Values below 5 or above a fifth of the curve fall
					// back to 5.
					int fenster = Messkurve.Count / pruefradZaehne * (side + 1 == 2 ? Einstellungen.ScanningMasterSmoothenTeeth2 : Einstellungen.ScanningMasterSmoothenTeeth1);
					if (fenster < 5 || fenster > Messkurve.Count / 5)
						fenster = 5;
					double faktor = side + 1 == 2 ? Einstellungen.ScanningMasterFactor2 : Einstellungen.ScanningMasterFactor1;

					List<double> geglaettet = new List<double>();
					// Forward moving average scaled by faktor; the curve loses fenster points at
					// its end.
					for (int i = 0; i < Pruefradkurve.Count - fenster; i++)
					{
						double summe = 0;
						for (int j = 0; j < fenster; j++)
							summe += Pruefradkurve[i + j];
						summe /= fenster;
						geglaettet.Add(summe * faktor);
					}
					Pruefradkurve = new List<double>();
					foreach (double wert in geglaettet)
						Pruefradkurve.Add(wert);
					if (Einstellungen.Debug)
						OnFehler(string.Format("i Pruefradfehlerkurve geglättet über {0} Werte, Faktor{2}, Gesamtanzahl {1}", fenster, Pruefradkurve.Count, faktor));
				}

				int zaehnePruefrad = Struktur.eingabedaten.ePruefrad.Zaehnezahl;
				// Master revolutions are converted to workpiece revolutions by
				// z_workpiece/z_master; with workpiece marks the segments already are workpiece
				// revolutions.
				double uebersetzung = Math.Abs(Convert.ToDouble(Struktur.eingabedaten.eWerkstueck.Zaehnezahl) / Convert.ToDouble(zaehnePruefrad));
				if (werkstueckMarken)
					uebersetzung = 1;

				int mittlereAnzahl = 0;
				foreach (List<gimbal_head_point> umdrehung in umdrehungen)
					mittlereAnzahl += umdrehung.Count;
				mittlereAnzahl /= umdrehungen.Count;
				// Example: segments of 5000 points and 45/30 teeth give 7500 − 5 = 7495 points per
				// workpiece revolution.
				int werteProUmdrehung = (int)(mittlereAnzahl * uebersetzung) - 5;
				bool zuWenigWerte = false;
				int anzahlUmdrehungen = Messkurve.Count / werteProUmdrehung;
				if (werteProUmdrehung > Messkurve.Count)
					zuWenigWerte = true;
				if (Einstellungen.Debug)
					OnFehler(string.Format("i Benoetigte Werte 1 U WST: {0}, vorhanden {1}, Anzahl auswertende U {2}", werteProUmdrehung, Messkurve.Count, anzahlUmdrehungen));

				if (!zuWenigWerte)
				{
					try
					{
						// Cuts the tail so that only whole revolutions remain.
						Messkurve.RemoveRange(werteProUmdrehung * anzahlUmdrehungen, Messkurve.Count - werteProUmdrehung * anzahlUmdrehungen);
					}
					catch (Exception ex)
					{
						OnFehler("i " + ex.ToString());
					}
				}

				Messkurve_Reduziert_Original = new List<gimbal_head_point>();
				for (int i = 0; i < Messkurve.Count; i++)
					Messkurve_Reduziert_Original.Add(new gimbal_head_point(Messkurve[i].i, Messkurve[i].x));

				// Subtracts the master curve cyclically (index i mod its length) in workpiece runs
				// without workpiece marks. Every 20th point is collected as before;master;after
				// and written to a CSV file in debug mode; an existing file is backed up first,
				// debug or not.
				if (werkstueck != 0 && Pruefradkurve.Count > 20 && !werkstueckMarken)
				{
					tempKurve = new List<double>();
					if (File.Exists("org-prk-neu.csv"))
						File.Copy("org-prk-neu.csv", "org-prk-neu-bak.csv", true);
					List<string> zeilen = new List<string>();
					for (int i = 0; i < Messkurve.Count; i++)
					{
						bool schreiben = false;
						string zeile = "";
						if (i % 20 == 0)
							schreiben = true;
						if (schreiben)
							zeile = zeile + Messkurve[i].x.ToString() + ";" + Pruefradkurve[i % Pruefradkurve.Count].ToString() + ";";
						Messkurve[i].x -= Pruefradkurve[i % Pruefradkurve.Count];
						if (schreiben)
						{
							zeile += Messkurve[i].x.ToString();
							zeilen.Add(zeile);
						}
						tempKurve.Add(Messkurve[i].x);
					}
					if (Einstellungen.Debug)
						File.WriteAllLines("org-prk-neu.csv", zeilen.ToArray());
					if (Einstellungen.Debug)
						OnFehler(string.Format("i Von Messkurve mit {0} Werten Pruefradkurve mit {1} Werten abgezogen", Messkurve.Count, Pruefradkurve.Count));
				}

				// With several revolutions, the peak-to-peak of each one goes to
				// rundlaufverrechnung, and then the revolutions are averaged point by point.
				if (anzahlUmdrehungen > 1)
				{
					rundlaufverrechnung.Clear();
					for (int u = 0; u < anzahlUmdrehungen; u++)
					{
						List<gimbal_head_point> umdrehung = new List<gimbal_head_point>();
						for (int j = 0; j < werteProUmdrehung; j++)
							umdrehung.Add(Messkurve[j + u * werteProUmdrehung]);
						double rundlauf = SpitzeSpitze(umdrehung);
						if (Einstellungen.Debug)
							OnFehler(string.Format("i Rundlauf in Umdrehung {0} bestimmt mit {1}", u, rundlauf));
						rundlaufverrechnung.Add(rundlauf);
					}

					List<gimbal_head_point> gemittelt = new List<gimbal_head_point>();
					for (int j = 0; j < werteProUmdrehung; j++)
					{
						// punkt is the first revolution's own point object, so the sums also land
						// in Messkurve's first revolution.
						gimbal_head_point punkt = Messkurve[j];
						for (int u = 1; u < anzahlUmdrehungen; u++)
							punkt.x += Messkurve[j + u * werteProUmdrehung].x;
						punkt.x /= anzahlUmdrehungen;
						gemittelt.Add(punkt);
					}
					Messkurve = gemittelt;
					// The averaged revolution's peak-to-peak is appended last.
					double rundlaufGemittelt = SpitzeSpitze(gemittelt);
					rundlaufverrechnung.Add(rundlaufGemittelt);
					if (Einstellungen.Debug)
						OnFehler(string.Format("i Rundlauf aus gemittelter Kurve bestimmt mit {0}", rundlaufGemittelt));
					if (Einstellungen.Debug)
						OnFehler(string.Format("i Messwerte von {0} Umdrehungen gemittelt, Anzahl Messwerte {1}", anzahlUmdrehungen, gemittelt.Count));
				}

				// Thrown only after the curve has been processed; Auswerten catches it and ends
				// the run.
				if (zuWenigWerte)
					throw new Exception("Messzeit zu kurz / Drehzahl falsch?  Benötigte Messwerte: " + werteProUmdrehung.ToString() + " Anzahl gemessen: " + Messkurve.Count.ToString());
			}
			else
			{
				// One revolution in ms from Drehzahl in rpm: 60 rpm give 1000 ms. A shorter
				// recording throws.
				double umdrehungMs = 1000.0 / (Struktur.eingabedaten.eAllgemein.Drehzahl / 60.0);
				if (umdrehungMs > Messzeit.TotalMilliseconds)
					throw new Exception("Messzeit zu kurz / Drehzahl falsch? " + Messzeit.TotalMilliseconds.ToString() + "<" + umdrehungMs.ToString());
				int messkurve_komplett = Messkurve.Count;
				// Example: 12000 points in 3000 ms are 4000 per second, so 4000 are kept and 4000
				// are cut from each end.
				double werte_pro_s = messkurve_komplett / (Messzeit.TotalMilliseconds / 1000);
				int messkurvenanzahl_zu_behalten = Convert.ToInt32(umdrehungMs / 1000 * werte_pro_s);
				int zuBeschneidendeKurve = (messkurve_komplett - messkurvenanzahl_zu_behalten) / 2;
				try
				{
					Messkurve.RemoveRange(0, zuBeschneidendeKurve);
					Messkurve.RemoveRange(Messkurve.Count - zuBeschneidendeKurve, zuBeschneidendeKurve);
				}
				catch (Exception ex)
				{
					OnFehler("Warnung: " + ex.ToString());
				}

				Messkurve_Reduziert_Original = new List<gimbal_head_point>();
				for (int i = 0; i < Messkurve.Count; i++)
					Messkurve_Reduziert_Original.Add(new gimbal_head_point(Messkurve[i].i, Messkurve[i].x));

				List<gimbal_head_point> reduziert = new List<gimbal_head_point>();
				// The count is never below the current length, so this path only keeps or raises
				// the point count.
				int anzahl = Math.Max(Messkurve.Count, 5000);
				if (Einstellungen.Debug)
					OnFehler(string.Format("i Messwertzahl reduzieren auf {0} von {1}", anzahl, Messkurve.Count));
				double schritt = Convert.ToDouble(Messkurve.Count - 2) / Convert.ToDouble(anzahl - 1);
				for (int j = 0; j < anzahl; j++)
				{
					int index = (int)Math.Floor(j * schritt);
					if (index < 0)
						index = 0;
					int index2 = index + 1;
					reduziert.Add(new gimbal_head_point(j, Interpoliere(index, index2, Messkurve[index].x, Messkurve[index2].x, j * schritt), 0.0, 0.0));
				}
				Messkurve = reduziert;
			}
		}

		/// <summary>
		/// Linear interpolation through (x1, y1) and (x2, y2). Example: (2, 3, 1.0, 2.0, 2.5) gives
		/// 1.5.
		/// </summary>
		public static double Interpoliere(double x1, double x2, double y1, double y2, double x)
		{
			return y1 + (x - x1) * (y2 - y1) / (x2 - x1);
		}

		/// <summary>
		/// Tooth action filter. It splits the curve into segments of Count/|z| points, takes each
		/// segment's span as its tooth action, and stores the mean as AvgTA for workpieces.
		/// Segments above 1.5 times the mean count as outliers; the largest of them, or the largest
		/// segment overall when none exceed it, plus an offset becomes Nick. Each outlier segment
		/// is then overwritten with a cosine of half the mean amplitude over a straight line
		/// between its end values; the list passed in is changed and returned.
		/// </summary>
		private List<gimbal_head_point> fkt_Messkurve_ToothAction_NICK(int WKS, List<gimbal_head_point> Messkurve_TA)
		{
			List<ToothActionPoint> toothActionPoints = new List<ToothActionPoint>();
			int anzahlMesspunkte = Messkurve_TA.Count;
			int anzahlZähne = Struktur.eingabedaten.eWerkstueck.Zaehnezahl;

			double schwingung = anzahlMesspunkte * 1.0 / Math.Abs(anzahlZähne);

			double ymax = -9999999;
			double ymin = 99999999;
			double y_mittel = 0;
			double mittlereToothAction = 0;
			int ioy = 0;

			try
			{
				for (int i = 0; i < anzahlMesspunkte;)
				{
					ioy++;
					// A trailing segment is used only if more than 85 % of a segment length
					// remains. Example: 4000 points and 40 teeth give 100 per segment, so the last
					// one needs over 85 points.
					if (anzahlMesspunkte - i > 0.85 * schwingung)
					{
						#region noch 15 Prozent
						ymax = -9999999;
						ymin = 99999999;
						int j = i;
						// Each segment runs up to round(ioy·schwingung) inclusive, so neighbouring
						// segments share their boundary point.
						for (; j <= (int)Math.Round(ioy * schwingung, 0); j++)
						{
							if (j < anzahlMesspunkte && Messkurve_TA[j].x < ymin)
								ymin = Messkurve_TA[j].x;
							if (j < anzahlMesspunkte && Messkurve_TA[j].x > ymax)
								ymax = Messkurve_TA[j].x;
						}

						y_mittel = (ymax - ymin) * 0.5 + ymin;

						if (j >= anzahlMesspunkte) j--;
						ToothActionPoint point = new ToothActionPoint(i, Messkurve_TA[i].x, j - 1, Messkurve_TA[j - 1].x, ymax, ymin, ymax - ymin, y_mittel);
						toothActionPoints.Add(point);
						mittlereToothAction += ymax - ymin;
						#endregion
					}
					i = (int)Math.Round(ioy * schwingung, 0);
				}
				mittlereToothAction /= toothActionPoints.Count;
			}
			catch
			{
				OnFehler("Average Toothaction konnte nicht berechnet werden!");
			}

			if (WKS >= 1)
				Struktur.ausgabedaten.aWerkstueck.AvgTA = mittlereToothAction;


			List<int> ausreisser = new List<int>();

			for (int i = 0; i < toothActionPoints.Count; i++)
				if (toothActionPoints[i].toothaction > (1.5 * mittlereToothAction))
					ausreisser.Add(i);

			ymax = -9999999;
			for (int i = 0; i < ausreisser.Count; i++)
				ymax = Math.Max(ymax, toothActionPoints[ausreisser[i]].toothaction);
			if (ausreisser.Count == 0)
				for (int i = 0; i < toothActionPoints.Count; i++)
					if (ymax < toothActionPoints[i].toothaction)
						ymax = toothActionPoints[i].toothaction;

			if (WKS == 1)
				Struktur.ausgabedaten.aWerkstueck.Nick = ymax + Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.NICKoffset;
			if (WKS == 2)
				Struktur.ausgabedaten.aWerkstueck.Nick = ymax + Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.NICKoffset;

			for (int i = 0; i < ausreisser.Count; i++)
			{
				int lengthZahn = (toothActionPoints[ausreisser[i]].end - toothActionPoints[ausreisser[i]].begin) + 1;
				double a = 0;
				double x_n = 0;
				double y_n = 0;
				double phi = 0;
				double phi_0 = 0;
				double f_1 = 0;

				a = mittlereToothAction * 0.5;

				ioy = 0;
				// begin is raised to 2 so the slope window below starts at index 0 or later; this
				// changes the stored segment.
				if (toothActionPoints[ausreisser[i]].begin - 2 < 0) { toothActionPoints[ausreisser[i]].begin = 2; }
				for (int j = toothActionPoints[ausreisser[i]].begin - 2; j < toothActionPoints[ausreisser[i]].begin + 2; j++)
				{
					if (j + 1 >= Messkurve_TA.Count)
						break;
					// Mean slope over four steps around the segment start.
					f_1 += (Messkurve_TA[j + 1].x - Messkurve_TA[j].x) / (Messkurve_TA[j + 1].i - Messkurve_TA[j].i);
					ioy++;
				}
				f_1 /= ioy;
				// The first segment takes the last one as its predecessor, wrapping around the
				// revolution.
				if (ausreisser[i] - 1 < 0)
				{
					x_n = toothActionPoints[ausreisser[i]].y_begin - toothActionPoints[toothActionPoints.Count - 1].y_mittel;
					// Phase from where the segment starts relative to the predecessor's midline
					// and half span; NaN becomes 0.
					phi = fkt.grad(fkt.ACos(x_n * 2 / toothActionPoints[toothActionPoints.Count - 1].toothaction));
				}
				else
				{
					x_n = toothActionPoints[ausreisser[i]].y_begin - toothActionPoints[ausreisser[i] - 1].y_mittel;
					phi = fkt.grad(fkt.ACos(x_n * 2 / toothActionPoints[ausreisser[i] - 1].toothaction));
				}

				if (Double.IsNaN(phi))
					phi = 0;

				// Quadrant from the signs of x_n and the start slope f_1: φ 0 maps to 0° or 180°.
				// With x_n > 0, φ is kept on a falling slope and becomes 270° − φ on a rising one;
				// otherwise it becomes 180° − φ falling and φ + 90° rising.
				if (phi == 0)
				{
					if (x_n > 0)
						phi += 0;
					else
						phi += 180;
				}
				else if (x_n > 0)
				{
					if (f_1 < 0)
						phi += 0;
					else
						phi = 270 - phi;
				}
				else if (f_1 < 0)
					phi = 180 - phi;
				else
					phi += 90;


				for (int j = toothActionPoints[ausreisser[i]].begin; j <= toothActionPoints[ausreisser[i]].end; j++)
				{
					y_n = (j - toothActionPoints[ausreisser[i]].begin) * ((toothActionPoints[ausreisser[i]].y_end - toothActionPoints[ausreisser[i]].y_begin) / (toothActionPoints[ausreisser[i]].end - toothActionPoints[ausreisser[i]].begin)) + toothActionPoints[ausreisser[i]].y_begin;
					// The phase runs through 360° over the segment length.
					phi_0 = 360.0 * (j - toothActionPoints[ausreisser[i]].begin) / lengthZahn;
					if (Double.IsNaN(a * Math.Cos(fkt.rad(phi_0 + phi)) + y_n - x_n))
					{
						// A NaN stops the filter and returns the list with the replacements made
						// so far.
						OnFehler("ErrorNickFiltern");
						OnFehler(string.Format("A:{0} phi:{1} phi_0:{2} f_1:{3} y_0:{4}", a, phi_0, phi, y_n, x_n));
						return Messkurve_TA;
					}
					Messkurve_TA[j].x = a * Math.Cos(fkt.rad(phi_0 + phi)) + y_n - x_n;
				}
			}
			return Messkurve_TA;
		}

		/// <summary>
		/// Degree-based helpers for the gear formulas.
		/// </summary>
		public class Funktionen
		{
			public double rad(double winkel)
			{
				// C# % keeps the sign, so −370 becomes −10 and 400 becomes 40 before conversion.
				winkel = winkel % 360;
				return winkel * Math.PI / 180;
			}

			public double grad(double winkel)
			{
				return winkel * 180 / Math.PI;
			}

			public double inv(double winkel)
			{
				return Math.Tan(rad(winkel)) - rad(winkel);
			}

			public double ACos(double wert)
			{
				// Clamps to [−1, 1], so a value just outside the range gives 0 or π instead of
				// NaN.
				if (wert > 1) wert = 1;
				if (wert < -1) wert = -1;
				return Math.Acos(wert);
			}

			public double ASin(double wert)
			{
				if (wert > 1) wert = 1;
				if (wert < -1) wert = -1;
				return Math.Asin(wert);
			}

			public double ATan(double wert)
			{
				return Math.Atan(wert);
			}

			public double Sign(double value)
			{
				// Returns 0 for 0, and ±1 otherwise.
				if (value == 0)
					return 0;
				if (value > 0)
					return 1;
				return -1;
			}

			public double Pow(double x, double y)
			{
				// Odd roots of negative numbers keep their sign: Pow(−8, 1/3) gives −2, where
				// Math.Pow gives NaN.
				if (x < 0)
					return -1 * Math.Pow(Math.Abs(x), y);
				else
					return Math.Pow(x, y);
			}
		}

		/// <summary>
		/// The nine-argument constructor leaves BSF at 0.
		/// </summary>
		public class Toleranzen
		{
			public double BS;
			public double BSF;
			public double BSmax;
			public double BSmin;
			public double BSos;
			public double RO;
			public double ROmax;
			public double NICK;
			public double NICKmax;
			public double c;

			public Toleranzen() { }

			public Toleranzen(double BS, double BSmax, double BSmin, double BSos, double RO, double ROmax, double NICK, double NICKmax, double c)
			{
				this.BS = BS;
				this.BSmax = BSmax;
				this.BSmin = BSmin;
				this.BSos = BSos;
				this.RO = RO;
				this.ROmax = ROmax;
				this.NICK = NICK;
				this.NICKmax = NICKmax;
				this.c = c;
			}
			public Toleranzen(double BS, double BSmax, double BSmin, double BSos, double RO, double ROmax, double NICK, double NICKmax, double c, double BSF)
			{
				this.BS = BS;
				this.BSmax = BSmax;
				this.BSmin = BSmin;
				this.BSos = BSos;
				this.RO = RO;
				this.ROmax = ROmax;
				this.NICK = NICK;
				this.NICKmax = NICKmax;
				this.c = c;
				this.BSF = BSF;
			}
		}

		/// <summary>
		/// Works only on its own Eingabe objects and its own Funktionen instance, without Struktur.
		/// </summary>
		public class KorrekturC_AchseVsd
		{
			public double ProfFakIstVsd(Eingabe_Gesamt eingabe)
			{
				return 0;
			}

			/// <summary>
			/// Ring helix and shift from the workpiece's working diameter and ball dimension. Gear
			/// 1's working helix comes from its working angle, the ring helix is Newton-iterated
			/// until both working helices add up to ΣH, and the ring shift is the shift sum minus
			/// gear 1's shift from its ball dimension.
			/// </summary>
			public Ausgabe_HrWks HrWks_Berechnung(Eingabe_HrWks eingabe)
			{
				double normalmodul_mn = eingabe.Normalmodul_mn;
				double normaleingriffswinkel_Alphan = eingabe.Normaleingriffswinkel_Alphan;
				int RAD1_Zaehnezahl_z1 = eingabe.RAD1_Zaehnezahl_z1;
				double RAD1_Schraegungswinkel_Beta1 = eingabe.RAD1_Schraegungswinkel_Beta1;
				double RAD1_Waelzkreisdurchmesser_dw = eingabe.RAD1_Waelzkreisdurchmesser_dw;
				double RAD1_Kugelmass_MdK = eingabe.RAD1_Kugelmass_MdK;
				double RAD1_Kugeldurchmesser_DM = eingabe.RAD1_Kugeldurchmesser_DM;
				int RAD2_Zaehnezahl_z2 = eingabe.RAD2_Zaehnezahl_z2;
				double Achskreuzwinkel_SigmaH = eingabe.Achskreuzwinkel_SigmaH;

				double d0 = normalmodul_mn * RAD1_Zaehnezahl_z1 / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta1));
				double alpha_t1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(RAD1_Schraegungswinkel_Beta1))));
				double inv_alpha_t1 = fkt.inv(alpha_t1);

				double d01 = d0 * Math.Cos(fkt.rad(alpha_t1));
				double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Sin((fkt.rad(alpha_t1)))));

				double Alpha_wt1 = fkt.grad(Math.Acos(d0 / RAD1_Waelzkreisdurchmesser_dw * Math.Cos(fkt.rad(alpha_t1))));
				double inv_alpha_wt1 = fkt.inv(Alpha_wt1);

				double Alpha_wn1 = fkt.grad(fkt.ASin(Math.Sin(fkt.rad(Alpha_wt1)) * Math.Cos(fkt.rad(betab1))));

				// βw1 from tan αwn / tan αwt, made negative when β1 is negative.
				double beta_w1 = fkt.grad(fkt.ACos(Math.Tan(fkt.rad(Alpha_wn1)) / Math.Tan(fkt.rad(Alpha_wt1))));
				if (eingabe.RAD1_Schraegungswinkel_Beta1 < 0)
					beta_w1 *= -1;

				double RAD2_Schraegungswinkel_Beta2 = Achskreuzwinkel_SigmaH - beta_w1;

				double Sigma_Rest = 1;
				int count = 0;
				// Ends when the residual is exactly 0; after 101 steps it accepts a residual below
				// 1e-9 and throws otherwise.
				while (Sigma_Rest != 0)
				{
					double beta_w2 = fkt.grad(fkt.ASin(Math.Sin(fkt.rad(RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(Alpha_wn1))));
					Sigma_Rest = Achskreuzwinkel_SigmaH - (beta_w1 + beta_w2);
					double ableitung = -Math.Cos(fkt.rad(RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(normaleingriffswinkel_Alphan)) / (Math.Cos(fkt.rad(Alpha_wn1)) * Math.Sqrt(1 - Math.Pow(Math.Sin(fkt.rad(RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(Alpha_wn1)), 2)));
					RAD2_Schraegungswinkel_Beta2 = RAD2_Schraegungswinkel_Beta2 - fkt.grad((fkt.rad(Sigma_Rest) / ableitung));

					if (count++ > 100)
					{
						if (Math.Abs(Sigma_Rest) < 0.000000001)
							break;
						else
							throw new Exception("Not possible to iterate Helixangle beta2!");
					}
				}

				double d02 = normalmodul_mn * RAD2_Zaehnezahl_z2 / Math.Cos(fkt.rad(RAD2_Schraegungswinkel_Beta2));
				double alpha_t2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(RAD2_Schraegungswinkel_Beta2))));
				double inv_alpha_t2 = fkt.inv(alpha_t2);

				double db2 = d02 * Math.Cos(fkt.rad(alpha_t2));
				double Alpha_wt2 = fkt.grad(Math.Asin(RAD1_Zaehnezahl_z1 * db2 / (RAD2_Zaehnezahl_z2 * d01) * Math.Sin(fkt.rad(Alpha_wt1))));
				double inv_alpha_wt2 = fkt.inv(Alpha_wt2);

				double x_summe = (RAD1_Zaehnezahl_z1 * (inv_alpha_wt1 - inv_alpha_t1) + RAD2_Zaehnezahl_z2 * (inv_alpha_wt2 - inv_alpha_t2)) / (2 * Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)));

				// Gear 1's shift from its ball dimension, as in Profilversch_WKS_berechnen.
				double Alpha_MdK = RAD1_Zaehnezahl_z1 % 2 == 0
					? fkt.ACos(d01 / (RAD1_Kugelmass_MdK - RAD1_Kugeldurchmesser_DM)) * 180 / Math.PI
					: fkt.ACos(d01 * Math.Cos(Math.PI / (2 * RAD1_Zaehnezahl_z1)) / (RAD1_Kugelmass_MdK - RAD1_Kugeldurchmesser_DM)) * 180 / Math.PI;
				double inv_Alpha_MdK = Math.Tan(Alpha_MdK * Math.PI / 180) - Alpha_MdK * Math.PI / 180;
				double Alpha_Kugel = (RAD1_Kugeldurchmesser_DM / (RAD1_Zaehnezahl_z1 * normalmodul_mn * Math.Cos(normaleingriffswinkel_Alphan * Math.PI / 180)) + inv_alpha_t1 - inv_Alpha_MdK) * 180 / Math.PI;
				double RAD1_Pv_x = (Math.PI - 2 * RAD1_Zaehnezahl_z1 * Alpha_Kugel * Math.PI / 180) / (4 * Math.Tan(normaleingriffswinkel_Alphan * Math.PI / 180));

				double RAD2_Pv_x = x_summe - RAD1_Pv_x;

				return new Ausgabe_HrWks() { RAD2_Profilverschiebungsfaktor_x = RAD2_Pv_x, RAD2_Schraegungswinkel_beta = RAD2_Schraegungswinkel_Beta2 };
			}

			/// <summary>
			/// Solves gear 1's helix and working angle so that crossing angle and centre distance
			/// fit the ring, then returns gear 1's shift from the zero-backlash balance with the
			/// ring's given shift. Start: 20° and ±10° by the sign of the target helix; forward
			/// differences with step 0.01.
			/// </summary>
			public double HrVsd_Berechnung(Eingabe_HrVsd eingabe)
			{
				double normalmodul_mn = eingabe.Normalmodul_mn;
				double normaleingriffswinkel_Alphan = eingabe.Normaleingriffswinkel_Alphan;
				int RAD1_Zaehnezahl_z1 = eingabe.RAD1_Zaehnezahl_z1;
				int RAD2_Zaehnezahl_z2 = eingabe.RAD2_Zaehnezahl_z2;
				double RAD2_Schraegungswinkel_Beta2 = eingabe.RAD2_Schraegungswinkel_Beta2;
				double RAD2_Profilverschiebungsfaktor_x = eingabe.RAD2_Profilverschiebungsfaktor_x;
				double Achskreuzwinkel_SigmaH = eingabe.Achskreuzwinkel_SigmaH;
				double Achsabstand_aw = eingabe.Achsabstand_aw;

				double d02 = normalmodul_mn * RAD2_Zaehnezahl_z2 / Math.Cos(fkt.rad(RAD2_Schraegungswinkel_Beta2));
				double alpha_t2 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(RAD2_Schraegungswinkel_Beta2))));
				double inv_alpha_t2 = fkt.inv(alpha_t2);
				double db2 = d02 * Math.Cos(fkt.rad(alpha_t2));

				double korrekturfaktor = 0.01;
				double dAlpha_wt1 = 1;
				double dBeta1 = 1;
				double Alpha_wt1 = 20;
				double Beta1 = 10;
				if (eingabe.RAD1_Schraegungswinkel_Soll_Beta1 < 0)
					Beta1 *= -1;

				int count2 = 0;
				// Stops as soon as either step is exactly 0; after 101 steps it accepts steps
				// below 1e-9 and throws otherwise.
				while (dBeta1 != 0 && dAlpha_wt1 != 0)
				{
					// Residuals 26 and 29 have α perturbed, 27 and 30 have β perturbed, 28 and 31
					// are at the current point; 32 to 35 are the difference quotients. alphat_5,
					// _6 and _11 to _13 stay in radians.
					double alphat_2 = Alpha_wt1 + korrekturfaktor;
					double alphat_3 = Beta1 + korrekturfaktor;
					double alphat_5 = fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(alphat_3)));
					double alphat_6 = fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(Beta1)));
					double alphat_7 = normalmodul_mn * RAD1_Zaehnezahl_z1 / Math.Cos(fkt.rad(alphat_3));
					double alphat_8 = normalmodul_mn * RAD1_Zaehnezahl_z1 / Math.Cos(fkt.rad(Beta1));
					double alphat_9 = alphat_7 * Math.Cos(alphat_5);
					double alphat_10 = alphat_8 * Math.Cos(alphat_6);
					double alphat_11 = fkt.ASin(RAD1_Zaehnezahl_z1 * db2 / (RAD2_Zaehnezahl_z2 * alphat_10) * Math.Sin(fkt.rad(alphat_2)));
					double alphat_12 = fkt.ASin(RAD1_Zaehnezahl_z1 * db2 / (RAD2_Zaehnezahl_z2 * alphat_9) * Math.Sin(fkt.rad(Alpha_wt1)));
					double alphat_13 = fkt.ASin(RAD1_Zaehnezahl_z1 * db2 / (RAD2_Zaehnezahl_z2 * alphat_10) * Math.Sin(fkt.rad(Alpha_wt1)));
					double alphat_14 = alphat_8 / 2 * Math.Cos(alphat_6) / Math.Cos(fkt.rad(alphat_2));
					double alphat_15 = alphat_7 / 2 * Math.Cos(alphat_5) / Math.Cos(fkt.rad(Alpha_wt1));
					double alphat_16 = alphat_8 / 2 * Math.Cos(alphat_6) / Math.Cos(fkt.rad(Alpha_wt1));
					double alphat_17 = d02 / 2 * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(alphat_11);
					double alphat_18 = d02 / 2 * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(alphat_12);
					double alphat_19 = d02 / 2 * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(alphat_13);
					double alphat_20 = fkt.ATan(Math.Tan(fkt.rad(Beta1)) * Math.Cos(alphat_6) / Math.Cos(fkt.rad(alphat_2)));
					double alphat_21 = fkt.ATan(Math.Tan(fkt.rad(alphat_3)) * Math.Cos(alphat_5) / Math.Cos(fkt.rad(Alpha_wt1)));
					double alphat_22 = fkt.ATan(Math.Tan(fkt.rad(Beta1)) * Math.Cos(alphat_6) / Math.Cos(fkt.rad(Alpha_wt1)));
					double alphat_23 = fkt.ATan(Math.Tan(fkt.rad(RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(alphat_11));
					double alphat_24 = fkt.ATan(Math.Tan(fkt.rad(RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(alphat_12));
					double alphat_25 = fkt.ATan(Math.Tan(fkt.rad(RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(alpha_t2)) / Math.Cos(alphat_13));
					double alphat_26 = Achskreuzwinkel_SigmaH - fkt.grad(alphat_20 + alphat_23);
					double alphat_27 = Achskreuzwinkel_SigmaH - fkt.grad(alphat_21 + alphat_24);
					double alphat_28 = Achskreuzwinkel_SigmaH - fkt.grad(alphat_22 + alphat_25);
					double alphat_29 = Achsabstand_aw - (alphat_14 + alphat_17);
					double alphat_30 = Achsabstand_aw - (alphat_15 + alphat_18);
					double alphat_31 = Achsabstand_aw - (alphat_16 + alphat_19);
					double alphat_32 = (alphat_26 - alphat_28) / korrekturfaktor;
					double alphat_33 = (alphat_27 - alphat_28) / korrekturfaktor;
					double alphat_34 = (alphat_29 - alphat_31) / korrekturfaktor;
					double alphat_35 = (alphat_30 - alphat_31) / korrekturfaktor;

					dBeta1 = (alphat_34 * alphat_28 - alphat_32 * alphat_31) / (alphat_35 * alphat_32 - alphat_34 * alphat_33);
					dAlpha_wt1 = -(alphat_28 + alphat_33 * dBeta1) / alphat_32;
					Alpha_wt1 += dAlpha_wt1;
					Beta1 += dBeta1;

					if (count2++ > 100)
					{
						if (Math.Abs(dAlpha_wt1) < 0.000000001 && Math.Abs(dBeta1) < 0.000000001)
							break;
						else
							throw new Exception("Not possible to iterate Helixangle beta1!");
					}
				}

				double inv_alpha_wt1 = fkt.inv(Alpha_wt1);
				double d01 = normalmodul_mn * RAD1_Zaehnezahl_z1 / Math.Cos(fkt.rad(Beta1));
				double alphat1 = fkt.grad(fkt.ATan(Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(Beta1))));
				double inv_alphat1 = fkt.inv(alphat1);
				double db1 = d01 * Math.Cos(fkt.rad(alphat1));
				double betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(normaleingriffswinkel_Alphan)) / Math.Sin(fkt.rad(alphat1))));

				double alpha_wt2 = fkt.grad(Math.Asin(RAD1_Zaehnezahl_z1 * db2 / (RAD2_Zaehnezahl_z2 * db1) * Math.Sin(fkt.rad(Alpha_wt1))));
				double inv_alpha_wt2 = fkt.inv(alpha_wt2);
				double betab2 = fkt.grad(fkt.ASin(Math.Sin(fkt.rad(RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(normaleingriffswinkel_Alphan))));
				double sbn2 = db2 * ((Math.PI + 4 * RAD2_Profilverschiebungsfaktor_x * Math.Tan(fkt.rad(normaleingriffswinkel_Alphan))) / (2 * RAD2_Zaehnezahl_z2) + inv_alpha_t2) * Math.Cos(fkt.rad(betab2));

				// Zero-backlash balance solved for gear 1's shift, with the ring's thickness fixed
				// by its given shift.
				return ((((RAD2_Zaehnezahl_z2 * inv_alpha_wt2 + RAD1_Zaehnezahl_z1 * inv_alpha_wt1 + Math.PI) * normalmodul_mn * Math.Cos(fkt.rad(normaleingriffswinkel_Alphan)) - sbn2) / (db1 * Math.Cos(fkt.rad(betab1))) - inv_alphat1) * 2 * RAD1_Zaehnezahl_z1 - Math.PI) / (4 * Math.Tan(fkt.rad(normaleingriffswinkel_Alphan)));
			}

			Funktionen fkt = new Funktionen();

			public Eingabe_HrVsd eingabe = new Eingabe_HrVsd();

			public class Eingabe_Gesamt
			{
				public double Normalmodul_mn;
				public double Normaleingriffswinkel_Alphan;
				public double Achskreuzwinkel_SigmaH;

				public int RAD1_Zaehnezahl_z1;
				public double RAD1_Schraegungswinkel_Beta1;
				public double RAD1_Waelzkreisdurchmesser_dw;
				public double RAD1_Kugelmass_MdK;
				public double RAD1_Kugeldurchmesser_DM;

				public int RAD2_Zaehnezahl_z2;
				public double Achskreuzwinkel_SigmaA;
				public double Achsabstand_aA;

				public int RAD3_Zaehnezahl_z3;
				public double RAD3_Profilverschiebungsfaktor_x;
			}

			public class Eingabe_HrWks
			{
				public double Normalmodul_mn;
				public double Normaleingriffswinkel_Alphan;
				public double Achskreuzwinkel_SigmaH;

				public int RAD1_Zaehnezahl_z1;
				public double RAD1_Schraegungswinkel_Beta1;
				public double RAD1_Waelzkreisdurchmesser_dw;
				public double RAD1_Kugelmass_MdK;
				public double RAD1_Kugeldurchmesser_DM;

				public int RAD2_Zaehnezahl_z2;
			}

			public class Eingabe_HrVsd
			{
				public double Normalmodul_mn;
				public double Normaleingriffswinkel_Alphan;
				public double Achskreuzwinkel_SigmaH;
				public double Achsabstand_aw;

				public int RAD1_Zaehnezahl_z1;
				public double RAD1_Profilverschiebungsfaktor_x;
				public double RAD1_Schraegungswinkel_Soll_Beta1;
				public int RAD2_Zaehnezahl_z2;
				public double RAD2_Schraegungswinkel_Beta2;
				public double RAD2_Profilverschiebungsfaktor_x;
			}

			public class Ausgabe_HrWks
			{
				public double RAD2_Profilverschiebungsfaktor_x;
				public double RAD2_Schraegungswinkel_beta;
			}
		}

		public class RckData
		{
			public int Werkstueck { get; set; }
			public int Handling { get; set; }
			public double Mdk { get; set; }
			public double Runout { get; set; }
			public double Nick { get; set; }
			public double MdkMax { get; set; }
			public double MdkMin { get; set; }
			public double RunoutMax { get; set; }
			public double NickMax { get; set; }
			public int Result { get; set; }
		}

		/// <summary>
		/// One tooth segment of the filter: begin and end are inclusive point indices, toothaction
		/// is y_max − y_min and y_mittel their midpoint.
		/// </summary>
		private class ToothActionPoint
		{
			public int begin;
			public double y_begin;
			public int end;
			public double y_end;
			public double y_max;
			public double y_min;
			public double toothaction;
			public double y_mittel;

			public ToothActionPoint() { }

			public ToothActionPoint(int begin, double y_begin, int end, double y_end, double y_max, double y_min, double toothAction, double y_mittel)
			{
				this.begin = begin;
				this.y_begin = y_begin;
				this.end = end;
				this.y_end = y_end;
				this.y_max = y_max;
				this.y_min = y_min;
				this.toothaction = toothAction;
				this.y_mittel = y_mittel;
			}
		}

		/// <summary>
		/// Runout: the curve minus a moving average over 4 teeth goes through the tooth action
		/// filter and is added back. It is then averaged again, and the peak-to-peak is combined
		/// with the per-revolution values. A sine fit supplies the runout unless
		/// RunoutUseSineRegression is off. For workpieces, the first-harmonic fit of the averaged
		/// curve gives Exzentrizitaet and Rundheit.
		/// </summary>
		private List<gimbal_head_point> fkt_Rundlauffehler_aus_Messkurve2(int WKS)
		{
			#region smooth
			int fensterZaehne = 4;
			int zaehnezahl = Math.Abs(Struktur.eingabedaten.eWerkstueck.Zaehnezahl);
			// Window of four teeth in points: curve points / |z| × 4. Example: 4000 points and 40
			// teeth give 400.
			int fenster = Messkurve.Count / zaehnezahl * fensterZaehne;

			List<gimbal_head_point> erweitert = new List<gimbal_head_point>();

			// Extends the curve cyclically by half a window on each side, so the moving average
			// wraps across the revolution seam.
			for (int i = 0; i < Messkurve.Count + fenster; i++)
			{
				if (i < fenster / 2)
					erweitert.Add(Messkurve[Messkurve.Count - fenster / 2 + i]);
				if (i >= fenster / 2 && i < Messkurve.Count + fenster / 2)
					erweitert.Add(Messkurve[i - fenster / 2]);
				if (i >= Messkurve.Count + fenster / 2)
					erweitert.Add(Messkurve[i - Messkurve.Count - fenster / 2]);
			}
			List<gimbal_head_point> gleitend = new List<gimbal_head_point>();
			// gleitend has as many points as the curve; point i averages samples i − f/2 to i +
			// f/2 − 1.
			for (int i = 0; i < erweitert.Count - fenster; i++)
			{
				double messwert = 0;
				for (int j = 0; j < fenster; j++)
					messwert += erweitert[i + j].x;
				gleitend.Add(new gimbal_head_point() { x = messwert / fenster, i = i });
			}

			List<gimbal_head_point> hochpass = new List<gimbal_head_point>();

			// Removes the slow part, leaving what varies within a few teeth for the tooth action
			// filter.
			for (int i = 0; i < gleitend.Count; i++)
				hochpass.Add(new gimbal_head_point() { x = Messkurve[i].x - gleitend[i].x, i = i });
			#endregion

			List<gimbal_head_point> gefiltert = fkt_Messkurve_ToothAction_NICK(WKS, hochpass);

			// Adding the trend back gives the curve with outlier teeth replaced.
			for (int i = 0; i < gefiltert.Count; i++)
				gefiltert[i].x += gleitend[i].x;

			erweitert = new List<gimbal_head_point>();

			// The same wrap-around averaging on the filtered curve; its span is the smoothed
			// runout.
			for (int i = 0; i < gefiltert.Count + fenster; i++)
			{
				if (i < fenster / 2)
					erweitert.Add(gefiltert[gefiltert.Count - fenster / 2 + i]);
				if (i >= fenster / 2 && i < gefiltert.Count + fenster / 2)
					erweitert.Add(gefiltert[i - fenster / 2]);
				if (i >= gefiltert.Count + fenster / 2)
					erweitert.Add(gefiltert[i - gefiltert.Count - fenster / 2]);
			}
			gleitend = new List<gimbal_head_point>();
			for (int i = 0; i < erweitert.Count - fenster; i++)
			{
				double messwert = 0;
				for (int j = 0; j < fenster; j++)
					messwert += erweitert[i + j].x;
				gleitend.Add(new gimbal_head_point() { x = messwert / fenster, i = i });
			}

			double gleitendMax = -999999.9;
			double gleitendMin = 999999.9;
			double rundlauf = 0;

			for (int i = 0; i < gleitend.Count; i++)
			{
				gleitendMax = Math.Max(gleitendMax, gleitend[i].x);
				gleitendMin = Math.Min(gleitendMin, gleitend[i].x);
			}
			rundlauf = gleitendMax - gleitendMin;
			if (Double.IsNaN(rundlauf))
				rundlauf = 0;

			// Averaged with the per-revolution values: 0.010 with 0.012, 0.011 and 0.0115 gives
			// 0.011125.
			if (rundlaufverrechnung.Count > 0)
			{
				double runoutTotal = rundlauf;
				foreach (double item in rundlaufverrechnung)
					runoutTotal += item;
				runoutTotal /= (rundlaufverrechnung.Count + 1);
				OnFehler($"i Rundlauf berechnet aus {rundlaufverrechnung.Count} Werten von Messwerterfassung und Regressionswert {rundlauf} = {runoutTotal}");
				rundlauf = runoutTotal;
				rundlaufverrechnung.Clear();
			}

			try
			{
				BestFitSine bestFitSine = new BestFitSine();
				IList<BestFitSine.XYPoint> points;
				// The fit uses the working curve, not the smoothed one, with i as x.
				bestFitSine.GetBestFitSine(Messkurve.Select(x => new BestFitSine.XYPoint(x.i, x.x)).ToList(), out points);
				double omax = points.Max(x => x.Y);
				double omin = points.Min(x => x.Y);

				double sinerunout = omax - omin;

				if (WKS == 0)
					Struktur.ausgabedaten.aKalibrierrad.Rundlauf = sinerunout;
				else if (WKS == 1)
					Struktur.ausgabedaten.aWerkstueck.Rundlauf = sinerunout + Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.ROoffset;
				else if (WKS == 2)
					Struktur.ausgabedaten.aWerkstueck.Rundlauf = sinerunout + Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.ROoffset;

				Messkurve_Regressionssinus = new List<gimbal_head_point>();
				for (int i = 0; i < Messkurve.Count; i++)
					Messkurve_Regressionssinus.Add(new gimbal_head_point(Messkurve[i].i, points[i].Y));
			}
			catch (Exception exc)
			{
				OnFehler("exception calculating fitted sinusoid " + exc.ToString());
			}

			// Switching the setting off replaces the sine runout with the smoothed one. If the fit
			// throws and the setting is on, Rundlauf keeps its earlier value.
			if (!Einstellungen.RunoutUseSineRegression)
			{
				if (WKS == 0)
					Struktur.ausgabedaten.aKalibrierrad.Rundlauf = rundlauf;
				else if (WKS == 1)
					Struktur.ausgabedaten.aWerkstueck.Rundlauf = rundlauf + Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.ROoffset;
				else if (WKS == 2)
					Struktur.ausgabedaten.aWerkstueck.Rundlauf = rundlauf + Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.ROoffset;
			}

			// Eccentricity and roundness use the twice-smoothed curve, with the index as position.
			List<Point> rundW = new List<Point>();

			for (int i = 0; i < gleitend.Count; i++)
			{
				Point punkt = new Point();
				punkt.messpunkt = i;
				punkt.auslenkung = gleitend[i].x;
				rundW.Add(punkt);
			}

			double exzentrizitaet = 0;
			double rundheit = 0;
			fkt_exzentrizitaet_rundheit(rundW, out exzentrizitaet, out rundheit);
			if (WKS >= 1)
			{
				Struktur.ausgabedaten.aWerkstueck.Exzentrizitaet = exzentrizitaet;
				Struktur.ausgabedaten.aWerkstueck.Rundheit = rundheit;
			}

			List<gimbal_head_point> return_list = new List<gimbal_head_point>();
			for (int i = 0; i < gleitend.Count; i++)
			{
				return_list.Add(new gimbal_head_point());
				return_list[i].i = i;
				return_list[i].x = gleitend[i].x;
			}

			return return_list;
		}

		/// <summary>
		/// First-harmonic Fourier analysis over one revolution: the means of x·cos θ and x·sin θ
		/// with θ = 360°·index/count. Eccentricity is twice their magnitude, which equals the
		/// amplitude of the fitted cosine; roundness is the span left after subtracting that
		/// cosine. Example: x = 0.005·cos θ gives 0.0025 and 0, so an eccentricity of 0.005 at 0°.
		/// </summary>
		private void fkt_exzentrizitaet_rundheit(List<Point> rohdaten, out double exzentrizitaet, out double rundheit)
		{
			double result_exzentrizitaet = 0;
			double result_xcos = 0;
			double result_yzsin = 0;
			double result_xcossum = 0;
			double result_yzsinsum = 0;
			int zaehler = 1; //Zaehler exzentriziät
			int messpunktzahl = 0;
			List<double> rundheitswerte_no_nth_harmonic = new List<double>();
			List<double> rundheitswerte_x = new List<double>();
			List<double> rundheitswerte_y = new List<double>();
			List<double> rundheitswerte_nth_harmonic = new List<double>();

			messpunktzahl = rohdaten.Count;

			double messwert = 0;
			for (int j = 0; j < messpunktzahl; j++)
			{
				// With zaehler 1, π/(180/zaehler) is the plain degree-to-radian factor.
				messwert = rohdaten[j].auslenkung * Math.Cos(rohdaten[j].messpunkt * 360.0 / messpunktzahl * Math.PI / (180 / zaehler));
				result_xcossum += messwert;
				rundheitswerte_x.Add(messwert);
				messwert = rohdaten[j].auslenkung * Math.Sin(rohdaten[j].messpunkt * 360.0 / messpunktzahl * Math.PI / (180 / zaehler));
				result_yzsinsum += messwert;
				rundheitswerte_y.Add(messwert);
			}
			result_xcos = result_xcossum / messpunktzahl;
			result_yzsin = result_yzsinsum / messpunktzahl;

			result_exzentrizitaet = Math.Sqrt(Math.Pow(result_xcos, 2) + Math.Pow(result_yzsin, 2)) * 2;
			exzentrizitaet = result_exzentrizitaet;
			double Winkel = 0;
			// Phase in [0°, 360°) from the signs of both means, like atan2.
			if (result_xcos == 0)
			{
				if (result_yzsin == 0)
					Winkel = 0;
				else if (result_yzsin > 0)
					Winkel = 90;
				else
					Winkel = 270;
			}
			else if (result_xcos > 0)
			{
				if (result_yzsin < 0)
					Winkel = Math.Atan(result_yzsin / result_xcos) * 180 / Math.PI + 360;
				else
					Winkel = Math.Atan(result_yzsin / result_xcos) * 180 / Math.PI;
			}
			else
				Winkel = Math.Atan(result_yzsin / result_xcos) * 180 / Math.PI + 180;

			for (int el = 0; el < messpunktzahl; el++)
			{
				messwert = (result_exzentrizitaet) * Math.Cos(rohdaten[el].messpunkt * 360.0 / messpunktzahl * Math.PI / 180 - Winkel * Math.PI / 180);
				rundheitswerte_nth_harmonic.Add(messwert);
			}

			for (int el = 0; el < messpunktzahl; el++)
			{
				messwert = rohdaten[el].auslenkung - rundheitswerte_nth_harmonic[el];
				rundheitswerte_no_nth_harmonic.Add(messwert);
			}

			double rundheitswerte_maximalwert = -99999999.0;
			double rundheitswerte_minimalwert = 99999999.0;

			foreach (double wert in rundheitswerte_no_nth_harmonic)
			{
				rundheitswerte_maximalwert = Math.Max(wert, rundheitswerte_maximalwert);
				rundheitswerte_minimalwert = Math.Min(wert, rundheitswerte_minimalwert);
			}
			rundheit = rundheitswerte_maximalwert - rundheitswerte_minimalwert;
		}

		/// <summary>
		/// Returns the first failed check as a status code, 10 when all pass and 0 for any other
		/// wks. For wks 1 the BSmax and BSmin limits are skipped when 0, and the eccentricity and
		/// roundness limits when not above 0; ROmax and NICKmax are always compared. Code 5 stands
		/// both for a small finished dimension and for too little stock.
		/// </summary>
		private int fkt_Pruefen_ob_Ausschuss(int wks)
		{
			if (wks == 1) //Die Reihenfolge ist schon relevant. Wenn Rundlauf und BS OK aber NICK Ausserhalb dann ist das Histogramm innerhalb der Toleranz.
			{
				if (Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.BSmax != 0 && Struktur.ausgabedaten.aWerkstueck.Kugelmass > Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.BSmax)
					return 1; //Kugelmass zu groß
				if (Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.BSmin != 0 && Struktur.ausgabedaten.aWerkstueck.Kugelmass < Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.BSmin)
					return 2; //Kugelmass zu klein
				if (Struktur.ausgabedaten.aWerkstueck.Rundlauf > Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.ROmax)
					return 3; //Rundlauf zu groß
				if (Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.ExzentrizitaetMax > 0 && Struktur.ausgabedaten.aWerkstueck.Exzentrizitaet > Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.ExzentrizitaetMax)
					return 11; //Exzentrizität zu groß
				if (Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.RundheitMax > 0 && Struktur.ausgabedaten.aWerkstueck.Rundheit > Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.RundheitMax)
					return 12; //Rundheit zu groß
				if (Struktur.ausgabedaten.aWerkstueck.Nick > Struktur.eingabedaten.eWerkstueck.eToleranzen_RT.NICKmax)
					return 4; //Threeline-Nick zu groß
				// Finished-dimension checks apply only with fixed stock (Betriebsart 0).
				if (Struktur.eingabedaten.eAllgemein.Betriebsart == 0)
				{
					if (Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass > Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.BSmax)
						return 8; //Kugelmass FT zu groß
					if (Struktur.ausgabedaten.aWerkstueck.Fertigkugelmass < Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.BSmin)
						return 5; //Kugelmass FT zu klein
				}
				if (Struktur.ausgabedaten.aWerkstueck.Aufmass < Struktur.eingabedaten.eAllgemein.AbtragproFlanke)
					return 5; //Abtrag zu klein
				if (Struktur.ausgabedaten.aWerkstueck.Aufmass > Struktur.eingabedaten.eAllgemein.Maximalabtrag)
					return 7; //Abtrag zu hoch

				return 10; //OK
			}
			else if (wks == 2)
			{
				// Here runout, shape and Nick come before the ball dimension, and the FT ball
				// limits are always applied.
				if (Struktur.ausgabedaten.aWerkstueck.Rundlauf > Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.ROmax)
					return 3; //Rundlauf zu groß
				if (Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.ExzentrizitaetMax > 0 && Struktur.ausgabedaten.aWerkstueck.Exzentrizitaet > Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.ExzentrizitaetMax)
					return 11; //Exzentrizität zu groß
				if (Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.RundheitMax > 0 && Struktur.ausgabedaten.aWerkstueck.Rundheit > Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.RundheitMax)
					return 12; //Rundheit zu groß
				if (Struktur.ausgabedaten.aWerkstueck.Nick > Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.NICKmax)
					return 4; //Threeline-Nick zu groß
				if (Struktur.ausgabedaten.aWerkstueck.Kugelmass > Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.BSmax)
					return 1; //Kugelmass zu groß
				if (Struktur.ausgabedaten.aWerkstueck.Kugelmass < Struktur.eingabedaten.eWerkstueck.eToleranzen_FT.BSmin)
					return 2; //Kugelmass zu klein
				return 10; //OK
			}

			return 0;
		}

		/// <summary>
		/// Smooths a copy of the curve with a window of Count/40 to each side, then returns its
		/// peak-to-peak; the curve itself is left unchanged. The first and last window samples keep
		/// their values. Example: 4000 samples average over 200.
		/// </summary>
		public double SpitzeSpitze(List<gimbal_head_point> kurve)
		{
			double max = -99999999999.0;
			double min = 99999999999.0;
			int fenstergröße = kurve.Count / 40;
			List<double> kopie = kurve.Select(punkt => punkt.x).ToList();

			for (int i = fenstergröße; i < kurve.Count - fenstergröße; i++)
			{
				double mittelwert = 0;
				// The window covers i − f to i + f − 1, which is 2·f values.
				for (int j = -1 * fenstergröße; j < fenstergröße; j++)
					mittelwert += kopie[i + j];
				kopie[i] = mittelwert / (fenstergröße * 2.0);
			}

			foreach (double item in kopie)
			{
				max = Math.Max(item, max);
				min = Math.Min(item, min);
			}

			return max - min;
		}
	}
}
