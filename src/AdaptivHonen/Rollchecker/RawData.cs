/*
 * Holds one sample of a measurement trace: its raw and temperature-compensated readings plus the
 * evaluated curve stages, with string views for display.
 */
namespace AdaptivHonen.Rollchecker
{
    public class RawData
    {
        public int RawIndex { get; set; }
        public double RawValue { get; set; }
        public double RawThermicCompensated { get; set; }
        public double EvalIndex { get; set; }
        public double EvalRaw { get; set; }
        public double EvalScanningMasterCompensated { get; set; }
        public double EvalSmoothened { get; set; }
        public double EvalFittedSine { get; set; }
        /// <summary>
        /// Each string property shows a zero value as an empty string, so unset or exactly zero
        /// readings appear as blank cells; any other value uses current-culture ToString.
        /// </summary>
        public string RawValueString { get => RawValue == 0 ? "" : RawValue.ToString(); }
        public string RawThermicCompensatedString { get => RawThermicCompensated == 0 ? "" : RawThermicCompensated.ToString(); }
        public string EvalRawString { get => EvalRaw == 0 ? "" : EvalRaw.ToString(); }
        public string EvalScanningMasterCompensatedString { get => EvalScanningMasterCompensated == 0 ? "" : EvalScanningMasterCompensated.ToString(); }
        public string EvalSmoothenedString { get => EvalSmoothened == 0 ? "" : EvalSmoothened.ToString(); }
        public string EvalFittedSineString { get => EvalFittedSine == 0 ? "" : EvalFittedSine.ToString(); }
    }
}
