/*
 * Feeds DataTemplate metadata to the template-injection framework by loading templates from two
 * resource dictionaries in this assembly and tagging each with its view case. Tree templates are
 * yielded before main ones, and nothing loads until the caller enumerates.
 */
using System;
using System.Collections.Generic;
using DataTemplateInjection;
using System.Windows;
using VehicleLib;
using System.Reflection;

namespace PlanesLib
{
    public class PlanesTemplateHandler : IDataTemplatesHandler
    {
        public IEnumerable<DataTemplateMetaData> GetDataTemplateDetails()
        {
            foreach (var data in CreateDataTemplatesMetaData("TreeTemplateDictionary.xaml", "TreeView"))
                yield return data;
            foreach (var data in CreateDataTemplatesMetaData("MainTemplateDictionary.xaml", "MainView"))
                yield return data;

        }

        private IEnumerable<DataTemplateMetaData> CreateDataTemplatesMetaData(string dictionary, string caseName)
        {
            // The assembly's short name locates the dictionary; each template's DataType must be a
            // Type, or the cast below throws during enumeration.
            foreach (var data in ResourceLocator.GenerateElements<DataTemplate>(typeof(PlanesTemplateHandler).Assembly.GetName().Name, dictionary))
            {
                yield return new DataTemplateMetaData
                {
                    Case = caseName,
                    HandlerType = (Type)data.DataType,
                    DataTemplate = data
                };
            }
        }
    }
}
