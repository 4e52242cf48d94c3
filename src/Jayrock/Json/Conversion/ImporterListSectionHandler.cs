namespace Jayrock.Json.Conversion {
    #region Imports

    using Jayrock.Configuration;

    #endregion

    /// <summary>
    /// Builds instances of <see cref="ImporterCollection"/> from a section in a 
    /// configuration file.
    /// </summary>

    internal sealed class ImporterListSectionHandler : TypeListSectionHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImporterListSectionHandler"/> 
        /// class.
        /// </summary>
        
        public ImporterListSectionHandler() :
            base("importer", typeof(IImporter)) {}
    }
}
