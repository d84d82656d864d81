using System;
using System.Runtime.CompilerServices;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace Tests.Shared
{
    public class SharedRulesTests
    {
        private class Counter
        {
            public int Runs;

            public void Run(TreeViewTabProviderWithAddRemove tab)
            {
                Runs++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakAction<TreeViewTabProviderWithAddRemove> KeptActionOnUnreferencedTarget()
        {
            return new WeakAction<TreeViewTabProviderWithAddRemove>(new Counter().Run, true);
        }

        [Fact]
        public void AKeptAliveActionSurvivesTheCollectionOfItsTarget()
        {
            var kept = KeptActionOnUnreferencedTarget();

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            Assert.True(kept.IsAlive);
        }
    }
}
