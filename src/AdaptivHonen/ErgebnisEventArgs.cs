/*
 * Event data that carries a success flag, the received V2 result structure and an extra info
 * string to handlers of a result event.
 */
namespace AdaptivHonen
{
    using System;

    public class ErgebnisEventArgs : EventArgs
    {
        public string addedinfo { get; set; }

        public HoningReactiveStrukturV2 hrs { get; set; }

        public bool success { get; set; }

        public ErgebnisEventArgs(bool _success, HoningReactiveStrukturV2 _hrs, string _addedinfo)
        {
            this.success = _success;
            this.hrs = _hrs;
            this.addedinfo = _addedinfo;
        }
    }

}
