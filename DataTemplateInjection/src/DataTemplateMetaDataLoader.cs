/*
 * Scans a folder's assemblies once for handler types, gathers the template registrations they
 * return into a shared static list, and filters that list by case name. A lookup made before
 * InitList scans the current directory, so any other folder must be passed to InitList before the
 * first lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;

namespace DataTemplateInjection
{
    public static class DataTemplateMetaDataLoader
    {
        private static List<DataTemplateMetaData> _templatesList;
        /// <summary>
        /// Set only after a full scan; if a handler throws, it stays false and the next call
        /// rescans.
        /// </summary>
        private static bool _initiated = false;

        public static void InitList(string folder = null)
        {
            // Once a scan succeeds, later calls, even with another folder, do nothing.
            if (!_initiated)
            {
                if (folder == null)
                {
                    folder = Directory.GetCurrentDirectory();
                }

                _templatesList = new List<DataTemplateMetaData>();

                // EndsWith here is case-sensitive, so ".DLL" files are not scanned.
                foreach (var dllPath in Directory.GetFiles(folder).Where(c => c.EndsWith(".dll")))
                {
                    try
                    {
                        var assembly = Assembly.LoadFile(dllPath);
                        // Skips assemblies that do not reference this library.
                        if (assembly.GetReferencedAssemblies()
                                .FirstOrDefault(c => c.Name == typeof(DataTemplateMetaDataLoader).Assembly.GetName().Name) != null)
                        {
                            foreach (var type in assembly.GetTypes())
                            {

                                // Matched by interface name only; passing true lets a non-public
                                // parameterless constructor be used.
                                if (type.GetInterfaces().FirstOrDefault(c => c.Name == typeof(IDataTemplatesHandler).Name) != null)
                                {
                                    var typeHandler = (IDataTemplatesHandler)Activator.CreateInstance(type, true);
                                    _templatesList.AddRange(typeHandler.GetDataTemplateDetails());
                                }
                            }
                        }
                    }
                    catch (BadImageFormatException)
                    {
                        // Files that are not .NET assemblies are skipped; a failing add-on is not.
                    }
                }
                _initiated = true;
            }
        }

        public static IEnumerable<DataTemplateMetaData> GetDetailsForCertainCase(string caseName)
        {
            if (!_initiated)
            {
                InitList();
            }
            // Deferred: the filter runs when the caller enumerates the result.
            return _templatesList.Where(c => c.Case == caseName);
        }
    }

}
