/*
 * Writes a RealtimeInputConfig as a JSON object and supplies cached serialization metadata for
 * RecontextImageConfig. Metadata for RecontextImageConfig is built once per context and reused. If
 * the options supply a runtime custom converter, that converter's metadata is used. Otherwise
 * object metadata is assembled from a parameterless constructor, lazy property metadata and a
 * fast-path serialize handler.
 */
using Types = Google.GenAI.Types;
using Json = System.Text.Json;
using Utf8JsonWriter = System.Text.Json.Utf8JsonWriter;

namespace Google.GenAI;

internal partial class GenAIJsonContext : Json.Serialization.JsonSerializerContext {
    /// <summary>
    /// A null config becomes JSON null. Otherwise only members that are set are written, so unset
    /// members are omitted rather than written as null. For example, a config with only
    /// TurnCoverage set becomes an object holding just turnCoverage.
    /// </summary>
    void RealtimeInputConfigSerializeHandler(Utf8JsonWriter writer, Types::RealtimeInputConfig? value) {
        if (value == null) {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The nested detection settings reuse their own handler so they get the same
        // omit-when-unset shape.
        Types::AutomaticActivityDetection? propertyValue = value.AutomaticActivityDetection;
        if (propertyValue != null) {
            writer.WritePropertyName(PropName_automaticActivityDetection);
            AutomaticActivityDetectionSerializeHandler(writer, propertyValue);
        }

        Types::ActivityHandling? propertyValue1 = value.ActivityHandling;
        if (propertyValue1.HasValue) {
            writer.WritePropertyName(PropName_activityHandling);
            // Enum and bool members go through the context's nullable metadata rather than being
            // written as raw tokens.
            Json.JsonSerializer.Serialize(writer, propertyValue1, NullableActivityHandling);
        }

        Types::TurnCoverage? propertyValue2 = value.TurnCoverage;
        if (propertyValue2.HasValue) {
            writer.WritePropertyName(PropName_turnCoverage);
            Json.JsonSerializer.Serialize(writer, propertyValue2, NullableTurnCoverage);
        }

        bool? propertyValue3 = value.InterimTranscriptTimestampEnabled;
        if (propertyValue3.HasValue) {
            writer.WritePropertyName(PropName_interimTranscriptTimestampEnabled);
            Json.JsonSerializer.Serialize(writer, propertyValue3, NullableBoolean);
        }

        // Every branch above writes a name and a value as a pair, which keeps the object well
        // formed before it is closed.
        writer.WriteEndObject();
    }

    /// <summary>Defines the JSON serialization contract for <see cref="Types::RecontextImageConfig"/>.</summary>
    public Json.Serialization.Metadata.JsonTypeInfo<Types::RecontextImageConfig> RecontextImageConfig => _RecontextImageConfig ??= (Json.Serialization.Metadata.JsonTypeInfo<Types::RecontextImageConfig>)Options.GetTypeInfo(typeof(Types::RecontextImageConfig));

    /// <summary>
    /// Builds the metadata for these options. A converter registered at run time takes precedence
    /// over the object metadata built here.
    /// </summary>
    private Json.Serialization.Metadata.JsonTypeInfo<Types::RecontextImageConfig> Create_RecontextImageConfig(Json.JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Types::RecontextImageConfig>(options, out Json.Serialization.Metadata.JsonTypeInfo<Types::RecontextImageConfig>? jsonTypeInfo))
        {
            // The instance is created through the parameterless constructor, and property metadata
            // is produced by RecontextImageConfigPropInit only when it is first requested.
            Json.Serialization.Metadata.JsonObjectInfoValues<Types::RecontextImageConfig> objectInfo = new()
            {
                ObjectCreator = static () => new Types::RecontextImageConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => RecontextImageConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(Types::RecontextImageConfig).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, [], null),
                SerializeHandler = RecontextImageConfigSerializeHandler
            };

            jsonTypeInfo = Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null value here makes number handling fall back to the setting on the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths so the metadata is tied to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
