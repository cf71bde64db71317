/*
 * Picks a WPF template for an item from the registrations under this selector's Case, taking the
 * first whose HandlerType equals the item's exact runtime type; a registration for a base class
 * does not match a derived item. A null item or no match yields null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;

namespace DataTemplateInjection
{
    public class DetailDataTemplateSelector : DataTemplateSelector
    {
        private string _case;
        public string Case
        {
            get
            {
                return _case;
            }
            set
            {
                _case = value;
            }
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {

            DataTemplate dataTemplate = null;

            if (item != null)
            {
                // The first lookup also triggers the loader's folder scan if it has not run.
                var typeMetaData = DataTemplateMetaDataLoader.GetDetailsForCertainCase(Case).FirstOrDefault(c => c.HandlerType == item.GetType());

                if (typeMetaData != null)
                {
                    dataTemplate = typeMetaData.DataTemplate;
                }
            }

            return dataTemplate;
        }

        private bool GetDataTemplateForSpecificType(Type type, out DataTemplate dataTemplate)
        {
            var typeMetaData = DataTemplateMetaDataLoader.GetDetailsForCertainCase(Case).FirstOrDefault(c => c.HandlerType == type);
            
            if (typeMetaData != null)
            {
                dataTemplate = typeMetaData.DataTemplate;
            }
            else
            {
                dataTemplate = null;
            }

            // False also when the match carries a null template.
            return dataTemplate != null;
        }
    }
}
