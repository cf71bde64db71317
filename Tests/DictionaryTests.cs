/*
 * Checks that each add-on assembly with a template handler also embeds the tree and main template
 * dictionaries, compiled to BAML, among its WPF resources.
 */
using System;
using System.Collections;
using System.Linq;
using System.Resources;
using Xunit;

namespace Tests
{
    public class DictionaryTests
    {
        [Theory]
        [InlineData(typeof(CarsLib.CarsTemplateHandler))]
        [InlineData(typeof(PlanesLib.PlanesTemplateHandler))]
        public void AddOnHoldsTheDictionariesItsHandlerReads(Type handler)
        {
            var assembly = handler.Assembly;
            // WPF's build stores compiled XAML in the resource stream named after the assembly
            // plus .g.resources, keyed by lowercase paths.
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources")))
            {
                var names = reader.Cast<DictionaryEntry>().Select(c => (string)c.Key).ToList();

                Assert.Contains("treetemplatedictionary.baml", names);
                Assert.Contains("maintemplatedictionary.baml", names);
            }
        }
    }
}
