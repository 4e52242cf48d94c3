/*
 * Passes the element name "exporter" and the required type IExporter to the base section handler.
 */
namespace Jayrock.Json.Conversion
{
    #region Imports

    using Jayrock.Configuration;

    #endregion
    
    sealed class ExporterListSectionHandler : TypeListSectionHandler
    {
        public ExporterListSectionHandler() :
            base("exporter", typeof(IExporter))
        {
        }
    }
}
