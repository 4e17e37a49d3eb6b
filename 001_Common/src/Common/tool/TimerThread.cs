/*
 * Runs one job on a background thread, with beforeStrat run on the calling thread just before the
 * job starts and afterStop run after Stop aborts a job that is still alive. A nonzero millisecond
 * limit makes Start launch a second background thread that waits that long for the job and then
 * calls Stop. A job that ends first is not aborted, and afterStop is not called for it.
 * Utils.IsMono decides how the job thread is started.
 */
using System;

namespace Common.tool
{
    /// <summary>
    /// 多线程定时器
    /// </summary>
    public class TimerThread
    {
        /// <summary>
        /// A System.Threading.Thread can be started only once, so each TimerThread runs its job
        /// once.
        /// </summary>
        private System.Threading.Thread thread;
        /// <summary>
        /// Zero, the value left by the constructors that take no limit, means no timeout thread is
        /// started.
        /// </summary>
        private int mSecounds;
        private Action afterStop; 
        private Action beforeStrat;

        public TimerThread(System.Threading.ThreadStart start)
        {
            thread = new System.Threading.Thread(start);
            thread.IsBackground = true;
        }

        public TimerThread(System.Threading.ThreadStart start, Action afterStop, int mSecounds)
        {
            this.afterStop = afterStop;
            this.mSecounds = mSecounds;
            thread = new System.Threading.Thread(start);
            thread.IsBackground = true;
        }


        public TimerThread(Action beforeStrat, System.Threading.ThreadStart start, Action afterStop, int mSecounds)
        {
            this.beforeStrat = beforeStrat;
            this.afterStop = afterStop;
            this.mSecounds = mSecounds;
            thread = new System.Threading.Thread(start);
            thread.IsBackground = true;
        }

        public TimerThread(Action beforeStrat, System.Threading.ThreadStart start, Action afterStop)
        {
            this.beforeStrat = beforeStrat;
            this.afterStop = afterStop;
            thread = new System.Threading.Thread(start);
            thread.IsBackground = true;
        }

        /// <summary>
        /// beforeStrat runs before the job thread starts, so an exception it throws keeps the job
        /// from starting.
        /// </summary>
        public void Start()
        {
            if (thread != null)
            {
                if (beforeStrat != null)
                {
                    beforeStrat();
                }
                // Mono keeps a thread's culture in an AsyncLocal that flows into the threads it
                // starts, and a Stop whose Abort lands while the ending thread switches it back
                // crashes the process. Threads on .NET Framework inherit no culture, so on Mono the
                // flow is suppressed.
                if (Utils.IsMono)
                {
                    using (System.Threading.ExecutionContext.SuppressFlow())
                    {
                        thread.Start();
                    }
                }
                else
                {
                    thread.Start();
                }

                if(mSecounds!=0)
                {
                    var timer = new System.Threading.Thread(() => StartTimer(mSecounds));
                    timer.IsBackground = true;
                    timer.Start();
                }

            }
        }

        

        private void StartTimer(int mSecounds)
        {
            // Join returns early when the job ends; Stop then finds the thread not alive and does
            // nothing.
            thread.Join(mSecounds);

            Stop();
        }
        /// <summary>
        /// Also callable directly; afterStop runs on whichever thread called Stop, and only after a
        /// live job was aborted.
        /// </summary>
        public void Stop()
        {
            if (thread != null && thread.IsAlive)
            {
                Console.WriteLine("thread.Abort");
                thread.Abort();

                if (afterStop != null)
                {
                    afterStop();
                }

            }
        }
    }
}
