/*
 * Builds the System.Text.Json metadata for reading and writing GroundingMetadata in this
 * serializer context. Create_GroundingMetadata first defers to any custom converter on the
 * options; otherwise it describes the type as an object made by its parameterless constructor,
 * with property metadata from GroundingMetadataPropInit and writing done by
 * GroundingMetadataSerializeHandler. On both paths the result is marked with this context as its
 * resolver.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;



namespace Google.GenAI {
    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext {

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingMetadata> Create_GroundingMetadata(global::System.Text.Json.JsonSerializerOptions options) {
            // When the options supply a converter for this type, that metadata is used and the
            // object description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GroundingMetadata>(options, out var jsonTypeInfo)) {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.GroundingMetadata>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.GroundingMetadata(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GroundingMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GroundingMetadataSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.GroundingMetadata>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both branches, so even converter-based metadata reports this context as its
            // source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
