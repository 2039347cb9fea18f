namespace AdaptivHonen
{
    /// <summary>
    /// One honing job: its input data and the results the evaluation writes.
    /// </summary>
    public interface IAdaptivHonStruktur
    {
        IEingabedaten eingabedaten { get; set; }

        IAusgabedaten ausgabedaten { get; set; }
    }
}
