/*
 * Add-on types implement this; the loader instantiates them and collects these registrations.
 */
using System.Collections.Generic;

namespace DataTemplateInjection
{
    public interface IDataTemplatesHandler
    {
        IEnumerable<DataTemplateMetaData> GetDataTemplateDetails();
    }
}
