/*
 * Defines five port numbers as compile-time constants, running consecutively from 57999 to 58003.
 */
namespace AdaptivHonen
{
    public static class Konstanten
    {
        public const int PortRemote = 57999;
        public const int PortRCK1 = 58000;
        public const int PortRCK2 = 58001;
        public const int PortHRI = 58002;
        public const int PortRCKSpec = 58003;
    }
}
