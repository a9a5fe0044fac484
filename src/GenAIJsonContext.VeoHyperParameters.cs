/*
 * Writes usage metadata as JSON and supplies cached System.Text.Json type metadata for the
 * VadSignalType enum, its nullable form and VeoHyperParameters, within the partial
 * GenAIJsonContext. The UsageMetadata writer streams an object straight to a Utf8JsonWriter,
 * sending scalar members through the context's nullable type infos and list members through
 * ListModalityTokenCountSerializeHandler. Each public type-info property caches its result in a
 * backing field after fetching it from Options. Each matching Create_ method builds that metadata
 * unless the options already carry a runtime custom converter for the type, and marks this context
 * as the originating resolver.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Encodings.Web;
using System.Text.Json;
namespace Google.GenAI {
internal partial class GenAIJsonContext : JsonSerializerContext
{
  /// <summary>
  /// Emits one object holding only the members that are non-null, in a fixed order. For example, if
  /// only PromptTokenCount is 5, the output is a single-member object whose name comes from
  /// PropName_promptTokenCount and whose value is 5.
  /// </summary>
  private void UsageMetadataSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.UsageMetadata? value)
  {
    // A null UsageMetadata becomes a JSON null and returns before any object is opened, so no
    // WriteEndObject is owed on this path.
    if (value == null)
    {
        writer.WriteNullValue();
        return;
    }

    writer.WriteStartObject();
        // Each member is read into a local once, so its getter runs a single time for both the
        // null test and the write.
        int? valueprompt__token__count = value.PromptTokenCount;
        if (valueprompt__token__count != null)
        {
            writer.WritePropertyName(PropName_promptTokenCount);
            // The property name is written first, so the value must be written right after it or
            // the writer would be left expecting a value.
            JsonSerializer.Serialize(writer, valueprompt__token__count, NullableInt32);
        }

        int? valuecached__content__token__count = value.CachedContentTokenCount;
        if (valuecached__content__token__count != null)
        {
            writer.WritePropertyName(PropName_cachedContentTokenCount);
            JsonSerializer.Serialize(writer, valuecached__content__token__count, NullableInt32);
        }

        int? valueresponse__token__count = value.ResponseTokenCount;
        if (valueresponse__token__count != null)
        {
            writer.WritePropertyName(PropName_responseTokenCount);
            JsonSerializer.Serialize(writer, valueresponse__token__count, NullableInt32);
        }

        int? valuetool__use__prompt__token__count = value.ToolUsePromptTokenCount;
        if (valuetool__use__prompt__token__count != null)
        {
            writer.WritePropertyName(PropName_toolUsePromptTokenCount);
            JsonSerializer.Serialize(writer, valuetool__use__prompt__token__count, NullableInt32);
        }

        int? valuethoughts__token__count = value.ThoughtsTokenCount;
        if (valuethoughts__token__count != null)
        {
            writer.WritePropertyName(PropName_thoughtsTokenCount);
            JsonSerializer.Serialize(writer, valuethoughts__token__count, NullableInt32);
        }

        int? valuetotal__token__count = value.TotalTokenCount;
        if (valuetotal__token__count != null)
        {
            writer.WritePropertyName(PropName_totalTokenCount);
            JsonSerializer.Serialize(writer, valuetotal__token__count, NullableInt32);
        }

        // A non-null list is always written, even when empty. Only a null list is omitted, and the
        // list handler writes the array contents.
        List<Google.GenAI.Types.ModalityTokenCount>? valueprompt__tokens__details = value.PromptTokensDetails;
        if (valueprompt__tokens__details != null)
        {
            writer.WritePropertyName(PropName_promptTokensDetails);
                ListModalityTokenCountSerializeHandler(writer, valueprompt__tokens__details);
        }

        List<Google.GenAI.Types.ModalityTokenCount>? valuecache__tokens__details = value.CacheTokensDetails;
        if (valuecache__tokens__details != null)
        {
            writer.WritePropertyName(PropName_cacheTokensDetails);
                ListModalityTokenCountSerializeHandler(writer, valuecache__tokens__details);
        }

        List<Google.GenAI.Types.ModalityTokenCount>? valueresponse__tokens__details = value.ResponseTokensDetails;
        if (valueresponse__tokens__details != null)
        {
            writer.WritePropertyName(PropName_responseTokensDetails);
                ListModalityTokenCountSerializeHandler(writer, valueresponse__tokens__details);
        }

        List<Google.GenAI.Types.ModalityTokenCount>? valuetool__use__prompt__tokens__details = value.ToolUsePromptTokensDetails;
        if (valuetool__use__prompt__tokens__details != null)
        {
            writer.WritePropertyName(PropName_toolUsePromptTokensDetails);
                ListModalityTokenCountSerializeHandler(writer, valuetool__use__prompt__tokens__details);
        }

        // Enum members go through their nullable type infos, so whatever converter those infos
        // carry decides the written form.
        Google.GenAI.Types.TrafficType? valuetraffic__type = value.TrafficType;
        if (valuetraffic__type != null)
        {
            writer.WritePropertyName(PropName_trafficType);
            JsonSerializer.Serialize(writer, valuetraffic__type, NullableTrafficType);
        }

        Google.GenAI.Types.ServiceTier? valueservice__tier = value.ServiceTier;
        if (valueservice__tier != null)
        {
            writer.WritePropertyName(PropName_serviceTier);
            JsonSerializer.Serialize(writer, valueservice__tier, NullableServiceTier);
        }
    // Closes the object opened above; every non-null path reaches this line, which keeps the
    // writer balanced.
    writer.WriteEndObject();
  }
	/// <summary>
	/// The `??=` stores the first fetched info, so later reads skip the Options lookup; the cast
	/// relies on Options returning info typed for VadSignalType.
	/// </summary>
	public JsonTypeInfo<Google.GenAI.Types.VadSignalType> VadSignalType
		=> _VadSignalType ??= (JsonTypeInfo<Google.GenAI.Types.VadSignalType>)Options.GetTypeInfo(typeof(Google.GenAI.Types.VadSignalType));
	/// <summary>
	/// When the options already resolve a runtime custom converter for the type, that info is used
	/// as is; otherwise value info is built around VadSignalTypeConverter.
	/// </summary>
	private JsonTypeInfo<Google.GenAI.Types.VadSignalType> Create_VadSignalType(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.VadSignalType>(options, out JsonTypeInfo<Google.GenAI.Types.VadSignalType> jsonTypeInfo))
		{
			// validateCanConvert makes ExpandConverter check that the converter really
			// handles VadSignalType, so a mismatch throws here instead of failing during a later
			// write.
			JsonConverter converter = ExpandConverter(typeof(Google.GenAI.Types.VadSignalType), new Google.GenAI.Types.VadSignalTypeConverter(), options, validateCanConvert: true);
			jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Google.GenAI.Types.VadSignalType>(options, converter);
		}

		// Set on both branches, so every info returned here points back to this context.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	public JsonTypeInfo<Google.GenAI.Types.VadSignalType?> NullableVadSignalType
		=> _NullableVadSignalType ??= (JsonTypeInfo<Google.GenAI.Types.VadSignalType?>)Options.GetTypeInfo(typeof(Google.GenAI.Types.VadSignalType?));
	/// <summary>
	/// The nullable wrapper's converter is derived from the converter the options resolve for the
	/// underlying enum, so it follows any override of VadSignalType.
	/// </summary>
	private JsonTypeInfo<Google.GenAI.Types.VadSignalType?> Create_NullableVadSignalType(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.VadSignalType?>(options, out JsonTypeInfo<Google.GenAI.Types.VadSignalType?> jsonTypeInfo))
		{
			JsonConverter converter = JsonMetadataServices.GetNullableConverter<Google.GenAI.Types.VadSignalType>(options);
			jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Google.GenAI.Types.VadSignalType?>(options, converter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	public JsonTypeInfo<Google.GenAI.Types.VeoHyperParameters> VeoHyperParameters
		=> _VeoHyperParameters ??= (JsonTypeInfo<Google.GenAI.Types.VeoHyperParameters>)Options.GetTypeInfo(typeof(Google.GenAI.Types.VeoHyperParameters));
	/// <summary>
	/// Builds object metadata that creates instances with the parameterless constructor and fills
	/// properties from VeoHyperParametersPropInit, which the initializer lambda invokes with the
	/// outer options. A null SerializeHandler means no fast-path writer is supplied for this type.
	/// </summary>
	private JsonTypeInfo<Google.GenAI.Types.VeoHyperParameters> Create_VeoHyperParameters(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.VeoHyperParameters>(options, out JsonTypeInfo<Google.GenAI.Types.VeoHyperParameters> jsonTypeInfo))
		{
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.VeoHyperParameters>(options, new JsonObjectInfoValues<Google.GenAI.Types.VeoHyperParameters>
			{
				ObjectCreator = static () => new Google.GenAI.Types.VeoHyperParameters(),
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => VeoHyperParametersPropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = () => typeof(Google.GenAI.Types.VeoHyperParameters).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
				SerializeHandler = null
			});
			// Leaves the per-type number handling unset, so the options-level setting applies to
			// this type.
			jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
}
