// Stands in for the phone's main loop: one UI thread's SynchronizationContext, pumped by the thread that runs it.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace PhoneHost
{
    public class UiLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback callback, object state)> work = new BlockingCollection<(SendOrPostCallback, object)>();
        int operations;

        public override void Post(SendOrPostCallback d, object state) => work.Add((d, state));

        // Async void methods started on this loop, such as MainPage.LoadHelp, count as pending work until they end.
        public override void OperationStarted() => Interlocked.Increment(ref operations);
        public override void OperationCompleted() => Interlocked.Decrement(ref operations);

        /// <summary>
        /// Runs posted work on the calling thread, as the UI thread, until nothing is posted or pending
        /// and done holds.
        /// </summary>
        public void RunUntil(Func<bool> done)
        {
            var deadline = DateTime.UtcNow.AddMinutes(1);
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                while (true)
                {
                    if (work.TryTake(out var item, 10))
                        item.callback(item.state);
                    else if (Volatile.Read(ref operations) == 0 && done())
                        return;
                    else if (DateTime.UtcNow > deadline)
                        throw new TimeoutException("The UI loop did not settle");
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }
    }
}
