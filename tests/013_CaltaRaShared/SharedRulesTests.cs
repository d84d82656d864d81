using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;
using CaltaRa.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace Tests.Shared
{
    public class SharedRulesTests
    {
        [Fact]
        public void ItemPropertyChangedComesFromItemsInTheCollectionOnly()
        {
            var kept = new TreeViewTabProviderBase();
            var removed = new TreeViewTabProviderBase();
            var cleared = new TreeViewTabProviderBase();
            var collection = new ObservableCollectionEx<TreeViewTabProviderBase> { kept, removed };
            var senders = new List<object>();
            collection.ItemPropertyChanged += (sender, e) => senders.Add(sender);

            collection.Remove(removed);
            removed.IsVisible = false;
            kept.IsVisible = false;
            collection.Add(cleared);
            collection.Clear();
            cleared.IsVisible = false;

            Assert.Equal(new object[] { kept }, senders);
        }

        private class Counter
        {
            public int Runs;

            public void Run(TreeViewTabProviderWithAddRemove tab)
            {
                Runs++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static (WeakAction<TreeViewTabProviderWithAddRemove> kept, WeakAction<TreeViewTabProviderWithAddRemove> weak) ActionsOnUnreferencedTargets()
        {
            return (new WeakAction<TreeViewTabProviderWithAddRemove>(new Counter().Run, true),
                new WeakAction<TreeViewTabProviderWithAddRemove>(new Counter().Run));
        }

        [Fact]
        public void OnlyAKeptAliveActionSurvivesTheCollectionOfItsTarget()
        {
            var (kept, weak) = ActionsOnUnreferencedTargets();

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            Assert.True(kept.IsAlive);
            Assert.False(weak.IsAlive);
        }

        [Fact]
        public void AddTabAndRemoveTabRunTheirActionWithTheTabOnlyWhenAllowed()
        {
            var added = new List<TreeViewTabProviderWithAddRemove>();
            var removed = new List<TreeViewTabProviderWithAddRemove>();
            var tab = new TreeViewTabProviderWithAddRemove(
                new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add, true),
                new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add, true),
                new WeakFunc<bool>(() => true, true),
                new WeakFunc<bool>(() => false, true));

            tab.AddTab();
            tab.RemoveTab();

            Assert.Equal(new[] { tab }, added);
            Assert.Empty(removed);
        }
    }
}
