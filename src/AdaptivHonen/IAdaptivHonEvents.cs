namespace AdaptivHonen
{
    /// <summary>
    /// Events of AdaptivHonClient as a COM source interface.
    /// </summary>
    public interface IAdaptivHonEvents
    {
        void Status(string text);

        void Ergebnis(bool success, IAdaptivHonStruktur ahs, string addedinfo);
    }
}
