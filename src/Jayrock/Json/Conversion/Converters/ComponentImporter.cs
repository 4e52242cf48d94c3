/*
 * Builds an instance of the output type from a JSON object. For each member, it finds a property
 * with the same name, ignoring case, and imports the value as that property's type through the
 * context. Members with no matching property, or whose property is read-only, are skipped. The
 * property list is read once in the constructor and reused for every import.
 */
namespace Jayrock.Json.Conversion.Converters {

    #region Imports

    using System;
    using System.ComponentModel;
    using System.Diagnostics;

    #endregion

    /// <summary>
    /// Deserializes a JSON object into a component instance.
    /// </summary>

    public sealed class ComponentImporter : ImporterBase
    {
        private readonly PropertyDescriptorCollection _properties;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentImporter"/> class.
        /// </summary>
        
        public ComponentImporter(Type type) :
            this(type, null) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentImporter"/> class.
        /// </summary>

        public ComponentImporter(Type type, ICustomTypeDescriptor typeDescriptor) :
            base(type)
        {
            // When no descriptor is supplied, one is built from the target type itself.
            if (typeDescriptor == null)
                typeDescriptor = new CustomTypeDescriptor(type);
            
            // Caching the property collection here avoids looking up descriptors again on each
            // import.
            _properties = typeDescriptor.GetProperties();
        }

        protected override object ImportFromObject(ImportContext context, JsonReader reader)
        {
            Debug.Assert(context != null);
            Debug.Assert(reader != null);
            // Moves past the opening token, so the loop begins at the first member name or at the
            // closing token of an empty object.
            reader.Read();

            // The target type must have a public parameterless constructor; otherwise
            // CreateInstance throws MissingMethodException.
            object instance = Activator.CreateInstance(OutputType);
            
            while (reader.TokenClass != JsonTokenClass.EndObject)
            {
                string memberName = reader.ReadMember();
                // The true argument makes the name match ignore case, so a JSON key "itemid" finds
                // a property named ItemId.
                PropertyDescriptor property = _properties.Find(memberName, true);

                // Skipping consumes the whole value, including nested objects or arrays, so the
                // reader stays aligned on the next member.
                if (property != null && ! property.IsReadOnly)
                    property.SetValue(instance, context.Import(property.PropertyType, reader));
                else
                    reader.Skip();
            }

            return ReadReturning(reader, instance);
        }
    }
}
