/*
 * Stand-in for the PrecisionTimer library's Timer: raises Tick every Period milliseconds between
 * Start and Stop, over a System.Threading.Timer, so Tick runs on a pool thread. A tick that comes
 * while the previous one is still running is skipped.
 */
using System;
using System.Threading;

namespace PrecisionTimer
{
    public class Timer
    {
        private System.Threading.Timer timer;
        private int period = 1;
        private int ticking = 0;

        public event EventHandler Tick;

        /// <summary>
        /// Milliseconds between ticks.
        /// </summary>
        public int Period
        {
            get { return period; }
            set { period = value; }
        }

        public void Start()
        {
            if (timer == null)
                timer = new System.Threading.Timer(OnTimer, null, period, period);
            else
                timer.Change(period, period);
        }

        public void Stop()
        {
            if (timer != null)
                timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public void Dispose()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        private void OnTimer(object state)
        {
            if (Interlocked.Exchange(ref ticking, 1) == 1)
                return;
            try
            {
                EventHandler handler = Tick;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            finally
            {
                Interlocked.Exchange(ref ticking, 0);
            }
        }
    }
}
