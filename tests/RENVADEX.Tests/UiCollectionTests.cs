/*
 * Checks the UI collection helpers through the CollectionChanged events they raise: range updates
 * on ObservableRangeCollection, an ObservableStack, an ObservableDelayedCollection, and
 * DelayedActionToken's delayed action.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using RENVADEX.Shared.Utilities;
using UI;
using UI.Collections;
using Xunit;

namespace RENVADEX.Tests
{
    public class UiCollectionTests
    {
        [Fact]
        public void RangeOperationsRaiseOneResetWithTheNewContent()
        {
            var items = new ObservableRangeCollection<int>(new[] { 1, 2 });
            var events = new List<NotifyCollectionChangedAction>();
            items.CollectionChanged += (s, e) => events.Add(e.Action);

            items.AddRange(new[] { 3, 4 });
            Assert.Equal(new[] { 1, 2, 3, 4 }, items);
            // The range may be a query over the collection itself.
            items.Replace(items.Where(i => i % 2 == 0), new[] { 5 });
            Assert.Equal(new[] { 1, 3, 5 }, items);
            // ReplaceAll makes the range the whole content, so of 1,3,5 only 3 and 5, the values
            // above 1, remain.
            items.ReplaceAll(items.Where(i => i > 1));
            Assert.Equal(new[] { 3, 5 }, items);
            // An empty range, or removing what is not there, changes nothing and raises nothing.
            items.AddRange(new int[0]);
            items.Replace(new[] { 9 }, null);

            // There is one Reset for each of AddRange, Replace and ReplaceAll above.
            Assert.Equal(3, events.Count);
            Assert.All(events, a => Assert.Equal(NotifyCollectionChangedAction.Reset, a));
        }

        [Fact]
        public void AStackPopsInReverseOrderAndReportsChangesAtTheTop()
        {
            var stack = new ObservableStack<string>();
            var events = new List<NotifyCollectionChangedEventArgs>();
            stack.CollectionChanged += (s, e) => events.Add(e);

            stack.Push("first");
            stack.Push("second");
            // A push goes in at index 0, so enumeration runs from the top.
            Assert.Equal(new[] { "second", "first" }, stack);
            Assert.Equal("second", stack.Pop());

            // Compared as text: Mono enumerates an enum array as its underlying integers.
            Assert.Equal("Add 0 first, Add 0 second, Remove 0 second", string.Join(", ", events.Select(e =>
                e.Action + " " + Math.Max(e.NewStartingIndex, e.OldStartingIndex) + " " + (e.NewItems ?? e.OldItems)[0])));
        }

        [Fact]
        public void ADelayedCollectionAnnouncesEachCopyOfAnItemAddedTwiceWhilePending()
        {
            var items = new ObservableDelayedCollection<string>(new[] { "a" }, 100);
            var events = new List<string>();
            var done = new ManualResetEventSlim();
            items.CollectionChanged += (s, e) =>
            {
                lock (events) events.Add(e.Action + " " + e.NewStartingIndex + " " + e.NewItems[0]);
                if (events.Count == 2) done.Set();
            };

            items.Add("x");
            items.Add("x");
            done.Wait(2000);
            // The Wait result is not checked. The extra sleep lets any third event arrive, so the
            // comparison below proves exactly two.
            Thread.Sleep(200);

            lock (events) Assert.Equal("Add 1 x, Add 2 x", string.Join(", ", events));
        }

        [Fact]
        public void ADelayedActionRunsOnlyTheLastRequestAndNotAfterCancel()
        {
            var token = new DelayedActionToken();
            var runs = new List<int>();
            var done = new ManualResetEventSlim();

            token.InvokeAction(() => { lock (runs) runs.Add(1); done.Set(); }, 100);
            // The second request within the delay replaces the first, so only 2 runs. The sleep
            // gives 1 time to show up late if it were still pending.
            token.InvokeAction(() => { lock (runs) runs.Add(2); done.Set(); }, 100);
            Assert.True(done.Wait(5000));
            Thread.Sleep(200);
            Assert.Equal(new[] { 2 }, runs);

            token.InvokeAction(() => { lock (runs) runs.Add(3); }, 200);
            // Cancel comes inside the 200 ms delay, and the 400 ms wait outlasts it, so 3 never
            // runs.
            token.Cancel();
            Thread.Sleep(400);
            Assert.Equal(new[] { 2 }, runs);
        }
    }
}
