namespace Jayrock.Json {

    #region Imports

    using System;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Represents errors that occur while serializing a .NET data structure into
    /// JSON format or while sanitizing and extracting a .NET data structure from
    /// JSON formatted data. Serialization errors are also raised when the data
    /// structure being serialized has values that cannot be represented as valid
    /// JavaScript.
    /// </summary>

    [ Serializable ]
    public class JsonException : ApplicationException
    {
        private const string _defaultMessage = "An error occurred dealing with JSON data.";

        /// <summary>
        /// Passes null on, so the message goes through the same Mask.NullString call, with
        /// _defaultMessage, as the other constructors.
        /// </summary>
        public JsonException() :
            this(null) { }
        
        public JsonException(string message) :
            base(Mask.NullString(message, _defaultMessage)) { }

        public JsonException(string message, Exception innerException) :
            base(Mask.NullString(message, _defaultMessage), innerException) { }

        /// <summary>
        /// Required so the [Serializable] exception can be rebuilt when it is deserialized, for
        /// example across application domains.
        /// </summary>
        protected JsonException(SerializationInfo info, StreamingContext context) :
            base(info, context) { }
    }
}
