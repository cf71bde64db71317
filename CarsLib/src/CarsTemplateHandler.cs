/*
 * Supplies data template metadata for the cars library by wrapping each DataTemplate from two
 * resource dictionaries of this assembly with a case name and its data type. Tree-view templates
 * are yielded before main-view ones. Nothing is loaded until the sequence is enumerated, and each
 * new enumeration repeats the lookups.
 */
using DataTemplateInjection;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Collections;

namespace CarsLib
{
  public class CarsTemplateHandler : IDataTemplatesHandler
  {
    #region IDataTemplatesHandler Members

    public IEnumerable<DataTemplateMetaData> GetDataTemplateDetails()
    {
      foreach (var item in this.CreateDataTemplatesMetaData("TreeTemplateDictionary.xaml", "TreeView"))
      {
        yield return item;
      }

      foreach (var item in this.CreateDataTemplatesMetaData("MainTemplateDictionary.xaml", "MainView"))
      {
        yield return item;
      }
    }

    private IEnumerable<DataTemplateMetaData> CreateDataTemplatesMetaData(string dictionary, string caseName)
    {

      // Finds the dictionary by this assembly's simple name. Each template's DataType must hold a
      // Type, or the cast below throws.
      foreach (DataTemplate dataTemplate in ResourceLocator.GenerateElements<DataTemplate>(typeof(CarsTemplateHandler).Assembly.GetName().Name, dictionary))
      {
        yield return new DataTemplateMetaData
        {
          Case = caseName,
          HandlerType = (Type)dataTemplate.DataType,
          DataTemplate = dataTemplate
        };
      }
    }

    #endregion
  }
}
