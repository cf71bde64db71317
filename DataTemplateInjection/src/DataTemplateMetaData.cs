/*
 * Carries one template registration: a case name that groups templates, the exact type the
 * template is meant for, and the DataTemplate itself. Handlers produce these, the loader collects
 * them, and the selector matches HandlerType against an item's runtime type.
 */
using System;
using System.Windows;

namespace DataTemplateInjection
{
    public class DataTemplateMetaData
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

        private Type _handlerType;

        public Type HandlerType
        {
            get
            {
                return _handlerType;
            }
            set
            {
                _handlerType = value;
            }
        }

        private DataTemplate _dataTemplate;

        public DataTemplate DataTemplate
        {
            get
            {
                return _dataTemplate;
            }
            set
            {
                _dataTemplate = value;
            }
        }
    }
}
