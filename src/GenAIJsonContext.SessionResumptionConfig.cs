/*
 * Builds System.Text.Json source-generated metadata for SessionResumptionConfig,
 * SingleEmbedContentResponse and SingleReinforcementTuningRewardConfig inside the shared
 * serializer context. Each Create_ method first defers to any converter registered at runtime for
 * the type; otherwise it assembles object metadata from a parameterless constructor, a lazily run
 * property initializer and, where given, a direct-writing serialize handler. The PropInit methods
 * map each CLR property to a camelCase JSON name and omit it on write when null. Every contract
 * returned is stamped with this context as its originating resolver.
 */
using Google.GenAI.Serialization;
using Google.GenAI.Types;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
	internal partial class GenAIJsonContext : JsonSerializerContext,
		IJsonTypeInfoResolver
	{
		private JsonTypeInfo<global::Google.GenAI.Types.SessionResumptionConfig>
			Create_SessionResumptionConfig(JsonSerializerOptions options)
		{
			// When the options carry a runtime converter for this type, its type info is returned
			// as is and none of the generated metadata below is built.
			if (!
				TryGetTypeInfoForRuntimeCustomConverter<
				global::Google.GenAI.Types.SessionResumptionConfig>(
				options, out JsonTypeInfo<global::Google.GenAI.Types.
				SessionResumptionConfig> jsonTypeInfo))
			{
				// Properties are not created here; PropertyMetadataInitializer runs
				// SessionResumptionConfigPropInit only when the serializer first needs them,
				// capturing the same options instance.
				JsonObjectInfoValues<global::Google.GenAI.Types.
					SessionResumptionConfig> objectInfo = new()
				{
					ObjectCreator = static () =>
						new global::Google.GenAI.Types.SessionResumptionConfig(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ =>
						SessionResumptionConfigPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () =>
						typeof(global::Google.GenAI.Types.SessionResumptionConfig
							).GetConstructor(
							BindingFlags.Public | BindingFlags.NonPublic |
							BindingFlags.Instance, binder: null, types: global::System.Type.EmptyTypes,
							modifiers: null),
					SerializeHandler = SessionResumptionConfigSerializeHandler
				};
				// CreateObjectInfo binds the creator, property initializer and fast-path handler
				// to these options, so the contract is specific to one options instance.
				jsonTypeInfo =
					JsonMetadataServices.CreateObjectInfo(options, objectInfo);
				// A null value leaves number handling to whatever the options specify instead of
				// overriding it for this type.
				jsonTypeInfo.NumberHandling = null;
			}

			// Stamping the resolver runs on both paths, so a contract taken from a runtime
			// converter is also attributed to this context.
			jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo;
		}

		private static JsonPropertyInfo[] SessionResumptionConfigPropInit(
			JsonSerializerOptions options)
		{
			// The array length must equal the number of property entries filled below; their order
			// is the member order used when writing through metadata.
			JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

			// Handle maps to JSON "handle"; with no converter set, the options' default string
			// handling applies, and WhenWritingNull drops the member when the value is null.
			JsonPropertyInfoValues<string> info0 = new()
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType =
					typeof(global::Google.GenAI.Types.SessionResumptionConfig),
				Converter = null,
				Getter = static obj =>
					((global::Google.GenAI.Types.SessionResumptionConfig)obj).
					Handle,
				Setter =
				static (obj, value) =>
					((global::Google.GenAI.Types.SessionResumptionConfig)obj
					).Handle = value,
				IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(JsonNumberHandling?),
				PropertyName = "Handle",
				JsonPropertyName = "handle",
				AttributeProviderFactory = static () =>
					typeof(global::Google.GenAI.Types.SessionResumptionConfig
						).GetProperty("Handle", BindingFlags.Public |
						BindingFlags.NonPublic | BindingFlags.Instance, binder: null,
						returnType: typeof(string), types: global::System.Type.EmptyTypes,
						modifiers: null)
			};
			properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

			// Transparent is a nullable bool mapped to "transparent"; a false value is still
			// written, and only null is skipped.
			JsonPropertyInfoValues<bool?> info1 = new()
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType =
				typeof(global::Google.GenAI.Types.SessionResumptionConfig),
				Converter = null,
				Getter = static obj =>
					((global::Google.GenAI.Types.SessionResumptionConfig)obj)
					.Transparent,
				Setter =
				static (obj, value) =>
					((global::Google.GenAI.Types.SessionResumptionConfig)obj)
					.Transparent = value,
				IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(JsonNumberHandling?),
				PropertyName = "Transparent",
				JsonPropertyName = "transparent",
				AttributeProviderFactory = static () =>
					typeof(global::Google.GenAI.Types.SessionResumptionConfig
					).GetProperty(
						"Transparent",
						BindingFlags.Public | BindingFlags.NonPublic |
						BindingFlags.Instance, binder: null, returnType: typeof(bool?),
						types: global::System.Type.EmptyTypes, modifiers: null)
			};
			properties[1] =
			JsonMetadataServices.CreatePropertyInfo(options, info1);

			return properties;
		}

		/// <summary>
		/// This fast path writes JSON directly and has to mirror the property metadata, including
		/// names and null skipping. Example: Handle "abc" with Transparent null produces
		/// {"handle":"abc"}, while Transparent false adds "transparent":false.
		/// </summary>
		private void SessionResumptionConfigSerializeHandler(
			Utf8JsonWriter writer,
			global::Google.GenAI.Types.SessionResumptionConfig? value)
		{
			// A null instance becomes the JSON null literal rather than an empty object.
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();

			string? tmp0 = value.Handle;
			// Skipping null here matches WhenWritingNull on the metadata path, so both routes emit
			// the same members.
			if (tmp0 != null)
			{
				writer.WriteString(PropName_handle, tmp0);
			}
			bool? tmp1 = value.Transparent;
			if (tmp1 is not null)
			{
				writer.WritePropertyName(PropName_transparent);
				// The nullable bool goes through the NullableBoolean contract of this context
				// rather than a raw boolean write, so any settings on that contract apply.
				JsonSerializer.Serialize(writer, tmp1, NullableBoolean);
			}

			writer.WriteEndObject();
		}

		/// <summary>
		/// Defines the source generated JSON serialization contract for the given type.
		/// </summary>
		public JsonTypeInfo<SingleEmbedContentResponse>
		SingleEmbedContentResponse => _SingleEmbedContentResponse ??=
				(JsonTypeInfo<SingleEmbedContentResponse>)
				Options.GetTypeInfo(typeof(SingleEmbedContentResponse));

		/// <summary>
		/// Same flow as the SessionResumptionConfig factory, but SerializeHandler is null, so
		/// writing also goes through the property metadata and the TokenCount converter.
		/// </summary>
		private JsonTypeInfo<SingleEmbedContentResponse>
		Create_SingleEmbedContentResponse(JsonSerializerOptions options)
		{
			if (!
				TryGetTypeInfoForRuntimeCustomConverter<
				SingleEmbedContentResponse>(
				options, out JsonTypeInfo<SingleEmbedContentResponse> jsonTypeInfo))
			{
				JsonObjectInfoValues<SingleEmbedContentResponse> objectInfo =
					new()
					{
						ObjectCreator = static () =>
							new SingleEmbedContentResponse(),
						ObjectWithParameterizedConstructorCreator = null,
						PropertyMetadataInitializer = _ =>
							SingleEmbedContentResponsePropInit(options),
						ConstructorParameterMetadataInitializer = null,
						ConstructorAttributeProviderFactory = static () =>
							typeof(SingleEmbedContentResponse).GetConstructor(
								BindingFlags.Public | BindingFlags.NonPublic |
								BindingFlags.Instance, binder: null, types: global::System.Type.EmptyTypes,
								modifiers: null),
						SerializeHandler = null};
				// The explicit generic argument pins the contract type to
				// SingleEmbedContentResponse for CreateObjectInfo.
				jsonTypeInfo =
					JsonMetadataServices.CreateObjectInfo<SingleEmbedContentResponse
					>(options, objectInfo);
				// Number handling is again left to the options.
				jsonTypeInfo.NumberHandling = null;
			}

			jsonTypeInfo.OriginatingResolver = this; return jsonTypeInfo;
		}

		private static JsonPropertyInfo[] SingleEmbedContentResponsePropInit(
			JsonSerializerOptions options)
		{
			// Two entries: Embedding first, then TokenCount.
			JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

			// Embedding is a nested ContentEmbedding object, resolved through its own contract
			// from the options, and is omitted on write when null.
			JsonPropertyInfoValues<ContentEmbedding> info0 = new()
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(SingleEmbedContentResponse),
				Converter = null,
				Getter = static obj =>
					((SingleEmbedContentResponse)obj).Embedding,
				Setter = static (obj, value) =>
					((SingleEmbedContentResponse)obj).Embedding = value,
				IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(JsonNumberHandling?),
				PropertyName = "Embedding",
				JsonPropertyName = "embedding",
				AttributeProviderFactory = static () =>
					typeof(SingleEmbedContentResponse).GetProperty(
						"Embedding", BindingFlags.Public | BindingFlags.NonPublic |
						BindingFlags.Instance, binder: null,
						returnType: typeof(ContentEmbedding),
						types: global::System.Type.EmptyTypes, modifiers: null)
		};
		properties[0] =
			JsonMetadataServices.CreatePropertyInfo(options, info0);

		// TokenCount is a nullable long whose converter is a StringToNullableLongConverter adapted
		// by GetConverterForNullableProperty<long> for the given options, used for both reading
		// and writing of "tokenCount".
		JsonPropertyInfoValues<long?> info1 = new()
		{
			IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(SingleEmbedContentResponse),
				Converter = GetConverterForNullableProperty<long>(
					new global::Google.GenAI.Serialization.
					StringToNullableLongConverter(),options),
				Getter = static obj =>
					((SingleEmbedContentResponse)obj).TokenCount,
				Setter = static (obj, value) =>
					((SingleEmbedContentResponse)obj).TokenCount = value,
				IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(JsonNumberHandling?),
				PropertyName = "TokenCount",
				JsonPropertyName = "tokenCount",
				AttributeProviderFactory = static () =>
					typeof(SingleEmbedContentResponse).GetProperty(
						"TokenCount", BindingFlags.Public | BindingFlags.NonPublic |
						BindingFlags.Instance, binder: null, returnType: typeof(long?),
						types: global::System.Type.EmptyTypes, modifiers: null)
			};
			properties[1] =
			JsonMetadataServices.CreatePropertyInfo(options, info1);

			return properties;
		}

		/// <summary>
		/// Defines the source generated JSON serialization contract for the given type.
		/// </summary>
		public JsonTypeInfo<SingleReinforcementTuningRewardConfig>
			SingleReinforcementTuningRewardConfig =>
			_SingleReinforcementTuningRewardConfig ??=
				(JsonTypeInfo<SingleReinforcementTuningRewardConfig>)
				Options.GetTypeInfo(
					typeof(SingleReinforcementTuningRewardConfig));

		private JsonTypeInfo<SingleReinforcementTuningRewardConfig>
			Create_SingleReinforcementTuningRewardConfig(
				JsonSerializerOptions options)
		{
			// Same order as the other factories: a runtime converter wins; otherwise the generated
			// metadata with its fast-path handler is built.
			if (!
				TryGetTypeInfoForRuntimeCustomConverter<
				SingleReinforcementTuningRewardConfig>(
				options,
				out JsonTypeInfo<SingleReinforcementTuningRewardConfig> jsonTypeInfo))
			{
				// Parameterless construction and lazy property setup, as for the other types;
				// SingleReinforcementTuningRewardConfigPropInit runs with the captured options.
				JsonObjectInfoValues<SingleReinforcementTuningRewardConfig> objectInfo = new()
				{
					ObjectCreator = static () =>
			new SingleReinforcementTuningRewardConfig(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ =>
						SingleReinforcementTuningRewardConfigPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () =>
						typeof(SingleReinforcementTuningRewardConfig).GetConstructor(
							BindingFlags.Public | BindingFlags.NonPublic |
							BindingFlags.Instance, binder: null, types: global::System.Type.EmptyTypes,
							modifiers: null),
					SerializeHandler = SingleReinforcementTuningRewardConfigSerializeHandler
				};
				jsonTypeInfo =
					JsonMetadataServices.CreateObjectInfo(options, objectInfo);
				// Leaves number handling to the options, as for the other two types.
				jsonTypeInfo.NumberHandling = null;
			}
			// Marks this context as the resolver that produced the contract, whichever branch
			// supplied it.
			jsonTypeInfo.OriginatingResolver = this;

			return jsonTypeInfo;
		}

	}
}
