using System.Collections.Generic;
using System.Linq;

namespace BlocklyAts
{
    /// <summary>
    /// The program's timers, on the simulation time that the entry gives it each frame. A timer
    /// named N calls the program's public method _etimertick_N when it fires.
    /// </summary>
    public class FunctionCompanion
    {
        private class Timer
        {
            public int Due;
            public int Interval;
            public bool Cycle;
        }

        private readonly Dictionary<string, Timer> _timers = new Dictionary<string, Timer>();
        private int _time;

        public AtsProgram Program { get; set; }

        /// <summary>
        /// Arms timer name to fire interval ms from now, again every interval when cycle is true;
        /// arming it again restarts it.
        /// </summary>
        public void SetTimer(string name, int interval, bool cycle)
        {
            _timers[name] = new Timer { Due = _time + interval, Interval = interval, Cycle = cycle };
        }

        /// <summary>
        /// Advances to the frame's time and fires each timer that is due.
        /// </summary>
        public void Tick(int time)
        {
            _time = time;
            foreach (var name in _timers.Keys.ToList())
            {
                var timer = _timers[name];
                if (timer.Due > time)
                {
                    continue;
                }
                if (timer.Cycle)
                {
                    timer.Due = time + timer.Interval;
                }
                else
                {
                    _timers.Remove(name);
                }
                typeof(AtsProgram).GetMethod("_etimertick_" + name).Invoke(Program, null);
            }
        }
    }
}
