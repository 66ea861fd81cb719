/*
 * Tests for DelegateCommand<T> that check how it forwards Execute and CanExecute to its delegates
 * and how it rejects a missing delegate. They also check that RaiseCanExecuteChanged reaches only
 * handlers that are still subscribed and still alive. Each test builds its own command, so no
 * state is shared between tests.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Brivivia.Application.Gui.Commands;
using Xunit;

namespace Brivivia.Application.Gui.Tests
{
    public class DelegateCommandTests
    {
        [Fact]
        public void ExecuteCallsTheActionWithTheParameter()
        {
            object received = null;
            // The command is used through ICommand, so the object parameter is passed through to
            // the typed string delegate.
            ICommand command = new DelegateCommand<string>(p => received = p);

            command.Execute("run");

            Assert.Equal("run", received);
        }

        [Fact]
        public void CanExecuteAsksItsDelegateOrIsAlwaysTrue()
        {
            // With only a canExecute delegate given, the test expects CanExecute to follow it and
            // Execute to run without throwing.
            var onlyCanExecute = new DelegateCommand<int>(null, p => p > 0);
            var onlyExecute = new DelegateCommand<int>(p => { });

            Assert.True(onlyCanExecute.CanExecute(1));
            Assert.False(onlyCanExecute.CanExecute(0));
            onlyCanExecute.Execute(1);
            Assert.True(onlyExecute.CanExecute(0));
        }

        [Fact]
        public void NoDelegatesThrowWithTheResourceMessage()
        {
            // Both constructor forms are expected to blame executeMethod and to use the same
            // message text.
            var both = Assert.Throws<ArgumentNullException>(() => new DelegateCommand<object>(null, null));
            var single = Assert.Throws<ArgumentNullException>(() => new DelegateCommand<object>(null));

            Assert.Equal("executeMethod", both.ParamName);
            Assert.StartsWith("The command delegates cannot be null.", both.Message);
            Assert.Equal(both.Message, single.Message);
        }

        [Fact]
        public void RaiseCanExecuteChangedReachesOnlyLiveSubscribedHandlers()
        {
            var command = new DelegateCommand<object>(p => { });
            object sender = null;
            var liveCalls = 0;
            var removedCalls = 0;
            // An array holds this counter so the helper's closure can increment it while the test
            // method never holds that closure.
            var collectedCalls = new int[1];
            EventHandler live = (s, e) => { sender = s; liveCalls++; };
            EventHandler removed = (s, e) => removedCalls++;
            command.CanExecuteChanged += live;
            command.CanExecuteChanged += removed;
            // This handler has no reference outside the command, so after collection the test
            // expects it never to be called.
            SubscribeUnreferencedHandler(command, collectedCalls);
            command.CanExecuteChanged -= removed;

            // The collection runs before the raise, so only handlers the command keeps alive by
            // itself could still be reached.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            command.RaiseCanExecuteChanged();

            Assert.Equal(1, liveCalls);
            Assert.Same(command, sender);
            Assert.Equal(0, removedCalls);
            Assert.Equal(0, collectedCalls[0]);
            // Keeping both delegates reachable until here means removedCalls stays zero because of
            // the unsubscribe, not because of collection.
            GC.KeepAlive(live);
            GC.KeepAlive(removed);
        }

        /// <summary>
        /// No inlining keeps the lambda out of the test method's frame, so no local there can keep
        /// it reachable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SubscribeUnreferencedHandler(DelegateCommand<object> command, int[] calls)
        {
            command.CanExecuteChanged += (s, e) => calls[0]++;
        }
    }
}
