/*
 * Carries descriptive data of one measurement run: the DMC string, part type, duration, value
 * count and two thermal compensation values.
 */
using System;

namespace AdaptivHonen.Rollchecker
{
    public class RawDataMetaInfo
    {
        public string DMC { get; set; }
        public int PartType { get; set; }
        public TimeSpan MeasuringTime { get; set; }
        public int MeasurementValues { get; set; }
        public double ThermicCompensationSpindle { get; set; }
        public double ThermicCompensationRck { get; set; }
    }
}
