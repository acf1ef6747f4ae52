namespace BlocklyAts
{
    /// <summary>
    /// The program's view of the simulator in the current frame. The entry hands it the
    /// simulator's panel and sound arrays and the speed before each Elapse.
    /// </summary>
    public class ApiProxy
    {
        public int[] Panel { get; set; }

        public int[] Sound { get; set; }

        /// <summary>The vehicle's speed in km/h in this frame.</summary>
        public double EData_Vehicle_Speed { get; set; }

        public int GetPanel(int index)
        {
            return Panel[index];
        }

        public void SetPanel(int index, int value)
        {
            Panel[index] = value;
        }

        /// <summary>
        /// Writes the simulator's sound command as it is: -10000 stop, 1 play once, 0 loop,
        /// 2 continue.
        /// </summary>
        public void SetLegacySound(int index, int value)
        {
            Sound[index] = value;
        }

        /// <summary>
        /// Loops the sound at a level from 0 to 100, written as the simulator reads it:
        /// 0 is -10000 (silent), 100 is 0 (full volume).
        /// </summary>
        public void SetLegacySoundLV(int index, double level)
        {
            Sound[index] = (int)(level * 100 - 10000);
        }
    }
}
