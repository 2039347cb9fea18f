namespace AdaptivHonen.Classes
{
    /// <summary>
    /// One sample of the roll curve: its index i and the centre-distance reading x. An i of
    /// 987654321 (or 897654321 for workpiece marks) marks a revolution instead of a reading.
    /// </summary>
    public class gimbal_head_point
    {
        public int i;
        public double x;

        public gimbal_head_point() { }

        public gimbal_head_point(int i, double x)
        {
            this.i = i;
            this.x = x;
        }

        /// <summary>
        /// The two further values of a resampled point are not used by the evaluation and are not
        /// kept.
        /// </summary>
        public gimbal_head_point(int i, double x, double y, double z) : this(i, x) { }
    }
}
