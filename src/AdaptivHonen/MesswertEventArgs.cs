namespace AdaptivHonen
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// One honing reactive index value and its maximum. Also read from HRIJSON messages, as
    /// {"HRI":..,"HRImax":..}.
    /// </summary>
    [DataContract]
    public class MesswertEventArgs : EventArgs
    {
        [DataMember]
        public double HRI { get; set; }

        [DataMember]
        public double HRImax { get; set; }

        public MesswertEventArgs(double hri, double hrimax)
        {
            this.HRI = hri;
            this.HRImax = hrimax;
        }
    }
}
