/*
 * Checks that Preloader.Load leaves the CaltaRa.Wpf.Styles assembly loaded in the current
 * application domain.
 */
using System;
using System.Linq;
using CaltaRa.Wpf.Preload;
using Xunit;

namespace Tests.WpfPreload
{
    public class PreloaderTests
    {
        [Fact]
        public void LoadLeavesEveryNamedLibraryLoaded()
        {
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            Assert.Contains("CaltaRa.Wpf.Styles", loaded);
        }
    }
}
