using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Selteza.Shared.Threading;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Useful extensions for observable operations
    /// </summary>
    public static class ObservableOperators
    {
        /// <summary>
        /// Delay the source observable, and drop any messages that occur within the time window after the delayed
        /// observable fires
        /// </summary>
        public static IObservable<T> DelayEachWindow<T>(this IObservable<T> source, TimeSpan time, IThreadSwitcher threadSwitcher)
        {
            // Delay subscribes to the source separately from Window, so the source is subscribed
            // twice; each delayed copy of a value closes the current window and opens the next.
            var delayed = source.Delay(time, threadSwitcher.SchedulerFor(ThreadOperation.DelayThread));
            // Only the first value of each window passes, so anything arriving before the delayed
            // copy of the last value closes the window is dropped.
            return source.Window(() => delayed).Select(x => x.Take(1)).Merge();
        }

        /// <summary>
        /// Catches the specified exception, and allows the handler to execute an action on the exeption, before
        /// Resubscribing to the observable
        /// </summary>
        public static IObservable<T> CatchAndResume<T, TException>(this IObservable<T> source, Action<TException> handler) where TException : Exception
        {
            // Only exceptions of type TException are caught; any other error still terminates the
            // stream.
            return source.Catch<T, TException>(x =>
            {
                handler(x);
                // Resubscribes to the same source with the same handler, so a source that fails on
                // every subscription loops for as long as the subscriber stays attached.
                return source.CatchAndResume<T, TException>(handler);
            });
        }

        /// <summary>
        /// Executes the specified function within its thread, providing a wait dialog to hide UI elements
        /// </summary>
        public static IObservable<TResult> SelectWithDisposable<TSource, TResult>(this IObservable<TSource> source, IThreadSwitcher threadSwitcher,
            Func<IDisposable> showWaitDialog, Func<TSource, TResult> getValue)
        {
            // The wait dialog is created on the thread the source fires on and travels with the
            // value, so it is disposed on the UI scheduler after getValue completes.
            return source
                .Select(x => new { WaitDialog = showWaitDialog(), Value = x })
                .ObserveOn(threadSwitcher.SchedulerFor(ThreadOperation.EnumerateDevice))
                .Select(x =>
                {
                    try
                    {
                        return new { x.WaitDialog, Value = getValue(x.Value) };
                    }
                    catch
                    {
                        threadSwitcher.SchedulerFor(ThreadOperation.Ui).Schedule(() => x.WaitDialog.Dispose());
                        throw;
                    }
                })
                .ObserveOn(threadSwitcher.SchedulerFor(ThreadOperation.Ui))
                .Do(x => x.WaitDialog.Dispose())
                .Select(x => x.Value);
        }

        /// <summary>
        /// Pass source values through a window that opens on the first value of <paramref name="openWindow"/>
        /// following the start or a value of <paramref name="closeWindow"/>, and closes on the next value of
        /// <paramref name="closeWindow"/>
        /// </summary>
        public static IObservable<T> WindowBySwitch<T, TClose, TOpen>(this IObservable<T> source,
            IObservable<TClose> closeWindow,
            IObservable<TOpen> openWindow)
        {
            // Seeding with a default value opens the first window at subscription time without
            // waiting for closeWindow.
            IObservable<TOpen> openings = Observable.Return(default(TClose)).Merge(closeWindow)
                .Select(_ => openWindow.Take(1))
                .Switch();

            // Switch drops a pending openWindow wait when another close arrives, so at most one
            // opening is outstanding.
            return source.Window(openings, _ => closeWindow).Merge();
        }

        /// <summary>
        /// Select items in source until duration has no values
        /// </summary>
        public static IObservable<IList<T>> BufferUntilQuiet<T>(this IObservable<T> source, TimeSpan inactivePeriod, IScheduler scheduler)
        {
            // Throttle fires only after inactivePeriod passes with no new value, which ends the
            // current buffer.
            var bufferUntil = source.Throttle(inactivePeriod, scheduler);
            // Each buffer holds every value seen since the previous quiet period; the source is
            // subscribed twice, once here and once by Throttle.
            return source.Buffer(bufferUntil);
        }

        /// <summary>
        /// Emit each source value once the signal fires or the delay has passed, whichever comes first
        /// </summary>
        public static IObservable<T> SelectManyAfterDelay<T, TSignal>(this IObservable<T> source, IObservable<TSignal> signal, TimeSpan delay, IScheduler scheduler)
        {
            // The long.MinValue marker only lets signal values share a type with the timer ticks;
            // Take(1) keeps whichever comes first.
            var trigger = signal.Select(_ => long.MinValue).Merge(Observable.Timer(delay, scheduler)).Take(1);
            // Every source value subscribes to the signal and starts its own timer, so values can
            // be emitted out of order.
            return source.SelectMany(x => trigger.Select(_ => x));
        }

        /// <summary>
        /// Combine each source value with the first value of <paramref name="signal"/>, or with the default
        /// signal value if the delay passes first
        /// </summary>
        public static IObservable<TResult> CombineAfterTimer<T, TSignal, TResult>(this IObservable<T> source,
            IObservable<TSignal> signal,
            TimeSpan delay,
            IScheduler scheduler,
            Func<T, TSignal, TResult> combine)
        {
            // When the timer wins, combine receives default(TSignal), so callers must treat that
            // value as "no signal".
            var trigger = signal.Select(x => x)
                .Merge(Observable.Timer(delay, scheduler).Select(_ => default(TSignal)))
                .Take(1);

            return source.SelectMany(x => trigger.Select(y => combine(x, y)));
        }

        /// <summary>
        /// For each <typeparamref name="TOuter"/> create an inner observable of type <typeparamref name="TInner"/>
        /// and emit a value <typeparamref name="TValue"/> derived from the outer value and the first inner value,
        /// or the default inner value when the timeout is reached first
        /// </summary>
        /// <typeparam name="TOuter">Input observable type</typeparam>
        /// <typeparam name="TInner">type used to create an inner observable</typeparam>
        /// <typeparam name="TValue">output value type</typeparam>
        public static IObservable<TValue> SelectManyWithTimeout<TOuter, TInner, TValue>(this IObservable<TOuter> source,
            Func<TOuter, IObservable<TInner>> selectWhile,
            TimeSpan timeout,
            IScheduler scheduler,
            Func<TOuter, TInner, TValue> selector)
        {
            // Each outer value gets its own inner observable and timer; if the timeout wins,
            // selector receives default(TInner).
            return source.SelectMany(x => selectWhile(x)
                .Select(y => y)
                .Merge(Observable.Timer(timeout, scheduler).Select(_ => default(TInner)))
                .Take(1)
                .Select(y => selector(x, y)));
        }

        /// <summary>
        /// Buffer the source until the signal fires. The first item after a signal with an empty buffer
        /// is emitted right away.
        /// </summary>
        public static IObservable<IEnumerable<T>> BufferUntilSignal<T, TSignal>(this IObservable<T> source, IObservable<TSignal> signal) =>
            BufferUntilOn(source, signal, DefaultScheduler.Instance);

        /// <summary>
        /// Buffer the source until the signal fires, observing on the given scheduler. The first item after
        /// a signal with an empty buffer is emitted right away.
        /// </summary>
        public static IObservable<IEnumerable<T>> BufferUntilOn<T, TSignal>(
            this IObservable<T> source,
            IObservable<TSignal> signal,
            IScheduler scheduler)
        {
            return Observable.Create<IEnumerable<T>>(obs =>
            {
                // Each subscription keeps its own state.
                var current = BufferState<T>.CreateEmpty();

                // Flush and add requests are merged into one stream and observed on one scheduler,
                // so state updates run one at a time.
                var subscription = Observable.Merge(
                        signal.Select(x => Tuple.Create(BufferAction.Flush, default(T))),
                        source.Select(x => Tuple.Create(BufferAction.Add, x)))
                    .ObserveOn(scheduler)
                    .Subscribe(update =>
                    {
                        // A flush emits any buffered items; an add emits at once when the state is
                        // open and buffers otherwise.
                        current = update.Item1 == BufferAction.Flush ?
                            EmitCollection<T>(obs.OnNext, current) :
                            EnumerableSmash<T>(obs.OnNext, current, update.Item2);
                    }, obs.OnError, obs.OnCompleted);

                return Disposable.Create(() =>
                {
                    subscription.Dispose();
                    obs = null;
                });
            });
        }

        /// <summary>
        /// A flush with items emits them and leaves the state closed; a flush with nothing buffered
        /// reopens it, so the next item goes straight through.
        /// </summary>
        private static BufferState<T> EmitCollection<T>(Action<IEnumerable<T>> onNext, BufferState<T> current)
        {
            if (current.GetItems().Any())
            {
                onNext(current.GetItems());
                return current.Clear().Continue();
            }

            return current.Complete();
        }

        /// <summary>
        /// In the open state the item is emitted alone and the state closes, so further items are
        /// buffered until the next flush.
        /// </summary>
        private static BufferState<T> EnumerableSmash<T>(Action<IEnumerable<T>> onNext, BufferState<T> current, T item)
        {
            if (current.IsOpen())
            {
                onNext(new[] { item });
                return current.Continue();
            }

            return current.Append(item);
        }

        /// <summary>
        /// Immutable state: each transition returns a new value, so no shared list is mutated
        /// between emissions.
        /// </summary>
        private struct BufferState<T>
        {
            private readonly IEnumerable<T> items;
            private readonly bool isOpen;

            public static BufferState<T> CreateEmpty() => new BufferState<T>(Enumerable.Empty<T>(), true);

            private BufferState(IEnumerable<T> items, bool isOpen)
            {
                this.items = items;
                this.isOpen = isOpen;
            }

            public IEnumerable<T> GetItems() => items;

            public bool IsOpen() => isOpen;

            public BufferState<T> Complete()
            {
                return new BufferState<T>(GetItems(), true);
            }

            public BufferState<T> Continue()
            {
                return new BufferState<T>(GetItems(), false);
            }

            public BufferState<T> Append(T item)
            {
                // Concat builds a lazy chain that grows by one layer per appended item until the
                // next flush.
                return new BufferState<T>(GetItems().Concat(new[] { item }), IsOpen());
            }

            public BufferState<T> Clear()
            {
                return new BufferState<T>(Enumerable.Empty<T>(), IsOpen());
            }
        }

        private enum BufferAction
        {
            Flush = 0,
            Add = 1
        }
    }
}
