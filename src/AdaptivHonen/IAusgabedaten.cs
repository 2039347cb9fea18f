namespace AdaptivHonen
{
    /// <summary>
    /// Results of a run: calibration gear, workpiece and tool.
    /// </summary>
    public interface IAusgabedaten
    {
        IAKalibrierrad aKalibrierrad { get; set; }

        IAWerkstueck aWerkstueck { get; set; }

        IAWerkzeug aWerkzeug { get; set; }
    }
}
