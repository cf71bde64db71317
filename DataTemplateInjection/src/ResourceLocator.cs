/*
 * Loads a XAML resource dictionary from a named assembly and lazily yields each entry's value as
 * T.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace DataTemplateInjection
{
    public static class ResourceLocator
    {
        public static IEnumerable<T> GenerateElements<T>(string assemblyName, string resourceDictionary) where T : class
        {
            // Nothing runs until enumeration; empty arguments give an empty sequence.
            if (string.IsNullOrEmpty(assemblyName) || string.IsNullOrEmpty(resourceDictionary)) yield break;

            // For example "MyAddOn" and "Templates.xaml" give "/MyAddOn;component/Templates.xaml".
            var pathString = string.Format("/{0};component/{1}", assemblyName, resourceDictionary);
            var resourcesUri = new Uri(pathString, UriKind.Relative);
            IDictionaryEnumerator enumerator =
                (Application.LoadComponent(resourcesUri) as ResourceDictionary).GetEnumerator();

            while (enumerator.MoveNext())
            {
                var resource = (DictionaryEntry)enumerator.Current;
                // An entry that is not a T yields null rather than being skipped.
                yield return resource.Value as T;
            }
        }
    }
}
