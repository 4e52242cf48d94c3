/*
 * Handles JSON objects for IDictionary targets. Whenever the base importer needs an object to
 * fill, it is given a new JsonObject.
 */
namespace Jayrock.Json.Conversion.Converters {

    #region Imports

    using System.Collections;

    #endregion

    public class DictionaryImporter : ImportAwareImporter
    {
        public DictionaryImporter() : 
            base(typeof(IDictionary)) { }

        protected override IJsonImportable CreateObject()
        {
            return new JsonObject();
        }
    }
}
