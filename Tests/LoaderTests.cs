/*
 * Checks that the loader, scanning a folder of assemblies, groups handler metadata by its Case
 * string. CaseMarkingHandler yields one entry per case, each with a distinct HandlerType marker.
 * The test copies its own assembly into a fresh folder, scans it, and asserts that each case's
 * list holds only its own marker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataTemplateInjection;
using Xunit;

namespace Tests
{
    public class CaseMarkingHandler : IDataTemplatesHandler
    {
        public IEnumerable<DataTemplateMetaData> GetDataTemplateDetails()
        {
            // HandlerType is only a marker here: int for TreeView and string for MainView make
            // each case's entries distinguishable.
            yield return new DataTemplateMetaData { Case = "TreeView", HandlerType = typeof(int) };
            yield return new DataTemplateMetaData { Case = "MainView", HandlerType = typeof(string) };
        }
    }

    public class LoaderTests
    {
        [Fact]
        public void ScanCollectsEachHandlersTemplatesPerCase()
        {
            // This test's handler alone: the add-ons beside the tests can't read their dictionaries without WPF.
            var folder = Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "Scan")).FullName;
            // Overwrite is true so a rerun doesn't throw when Tests.dll is already in the folder.
            File.Copy(typeof(LoaderTests).Assembly.Location, Path.Combine(folder, "Tests.dll"), true);
            DataTemplateMetaDataLoader.InitList(folder);

            var tree = DataTemplateMetaDataLoader.GetDetailsForCertainCase("TreeView").Select(c => c.HandlerType).ToList();
            var main = DataTemplateMetaDataLoader.GetDetailsForCertainCase("MainView").Select(c => c.HandlerType).ToList();

            Assert.Contains(typeof(int), tree);
            Assert.DoesNotContain(typeof(string), tree);
            Assert.Contains(typeof(string), main);
            Assert.DoesNotContain(typeof(int), main);
        }
    }
}
