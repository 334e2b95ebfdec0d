/*
 * Repeats DownData.Refresh on a background thread, sleeping OpenDataOption.RefreshTime
 * milliseconds between rounds, until Stop clears the flag or Refresh throws
 * InvalidOperationException. Stop does not wait: a refresh already in progress finishes, and one
 * more sleep may pass before the loop exits.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IntelligentPlanning.WorkThread
{
    /// <summary>
    /// Downloads the draws of one lottery on a background thread, once every
    /// OpenDataOption.RefreshTime milliseconds, until stopped.
    /// </summary>
    class MainThread
    {
        public delegate void RefreshListDelegate(List<string> pList, ConfigurationStatus.LotteryType pType);

        public delegate void LoadDelegate();

        public DownData Down;

        /// <summary>
        /// Volatile so the worker thread sees the write made by Stop on another thread.
        /// </summary>
        private volatile bool running;

        public MainThread(ConfigurationStatus.LotteryType pType)
        {
            Down = new DownData(this, pType);
        }

        public void Start()
        {
            running = true;
            Thread thread = new Thread(Run);
            // A background thread does not keep the process alive once the main window closes.
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            running = false;
        }

        private void Run()
        {
            while (running)
            {
                try
                {
                    Down.Refresh();
                }
                catch (InvalidOperationException)
                {
                    // The main window is gone.
                    return;
                }
                Thread.Sleep(Down.OpenDataOption.RefreshTime);
            }
        }
    }
}
