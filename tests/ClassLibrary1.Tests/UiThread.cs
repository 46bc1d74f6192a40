using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

/// <summary>
/// Mono's WindowsFormsSynchronizationContext posts every continuation to the thread on which it
/// was first installed, so the tests make all their Windows Forms calls on this one thread.
/// </summary>
static class UiThread
{
    static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    static UiThread()
    {
        var thread = new Thread(() =>
        {
            foreach (Action action in work.GetConsumingEnumerable())
                action();
        });
        thread.IsBackground = true;
        thread.Start();
    }

    public static T Run<T>(Func<T> call)
    {
        T result = default;
        ExceptionDispatchInfo error = null;
        using (var done = new ManualResetEventSlim())
        {
            work.Add(() =>
            {
                try { result = call(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                done.Set();
            });
            done.Wait();
        }
        error?.Throw();
        return result;
    }
}
