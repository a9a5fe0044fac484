/*
 * Supplies System.Text.Json type metadata and direct write routines for DeleteModelParameters,
 * DeleteModelResponse and DeleteResourceJob inside the shared GenAIJsonContext. The public type
 * properties lazily ask Options for a JsonTypeInfo and cache it. The Create_ methods build that
 * info either around a converter registered on the options or from a parameterless creator, a
 * PropInit property table and a SerializeHandler. The handlers write JSON straight to a
 * Utf8JsonWriter, leave out null members, and pass nested objects to the handler for that type.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Serialization;
using Google.GenAI;
using Google.GenAI.Types;
namespace Google.GenAI {
  internal partial class GenAIJsonContext : JsonSerializerContext {
    /// <summary>
    /// Builds the two property descriptors used when DeleteModelParameters goes through metadata
    /// rather than the handler below. Each maps a C# property to its camel-case JSON name and omits
    /// it on write when null.
    /// </summary>
    private static JsonPropertyInfo[] DeleteModelParametersPropInit(JsonSerializerOptions options) {
      JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

      var info0 = new JsonPropertyInfoValues<string?>{
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.DeleteModelParameters),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.DeleteModelParameters)obj).Model,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteModelParameters)obj).Model = value!,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Model",
        JsonPropertyName = "model",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteModelParameters).GetProperty("Model", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<System.Type>(), null),
      };
      // Created against the given options so the descriptor picks up their converters and naming
      // settings before it is stored in slot 0.
      properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

      // Config is a nested object whose own metadata is resolved through the options when this
      // property is processed, not built here.
      var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.DeleteModelConfig?>{
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.DeleteModelParameters),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.DeleteModelParameters)obj).Config,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteModelParameters)obj).Config = value!,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Config",
        JsonPropertyName = "config",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteModelParameters).GetProperty("Config", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.DeleteModelConfig), global::System.Array.Empty<System.Type>(), null),
      };
      properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
      return properties;
    }

    /// <summary>
    /// Writes DeleteModelParameters without going through property metadata, so it must agree with
    /// DeleteModelParametersPropInit on names and null skipping. For example, Model "m1" with
    /// Config null yields an object whose only member is model set to "m1", and with both null the
    /// result is an empty object.
    /// </summary>
    private void DeleteModelParametersSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.DeleteModelParameters? value) {
      // A null instance becomes a JSON null literal rather than an empty object.
      if (value == null) {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();
      // Each property is read once into a local so the null test and the write see the same value.
      string? __value_model = value.Model;
      if (__value_model != null) {
        writer.WriteString(PropName_model, __value_model);
      }
      global::Google.GenAI.Types.DeleteModelConfig? __value_config = value.Config;
      // A null config is skipped instead of being written as null, which matches the
      // WhenWritingNull rule in the property metadata.
      if (__value_config != null) {
        // The name is written before delegating because DeleteModelConfigSerializeHandler writes
        // only the value.
        writer.WritePropertyName(PropName_config);
        DeleteModelConfigSerializeHandler(writer, __value_config);
      }
      writer.WriteEndObject();
    }

    /// <summary>
    /// The first read asks Options for the type info and caches it in _DeleteModelResponse, and
    /// later reads return the cached instance.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.DeleteModelResponse> DeleteModelResponse {
      get => _DeleteModelResponse ??= (JsonTypeInfo<global::Google.GenAI.Types.DeleteModelResponse>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DeleteModelResponse));
    }

    private JsonTypeInfo<global::Google.GenAI.Types.DeleteModelResponse> Create_DeleteModelResponse(JsonSerializerOptions options) {
      // If the options carry a custom converter for DeleteModelResponse, the type info built
      // around that converter is used and the object metadata below is never assembled.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DeleteModelResponse>(options, out JsonTypeInfo<global::Google.GenAI.Types.DeleteModelResponse> jsonTypeInfo))
      {
        var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.DeleteModelResponse>
        {
          // Deserialization creates the instance through the parameterless constructor and then
          // fills properties through their setters. The property table is produced on demand from
          // the captured options, and the initializer's own argument is ignored.
          ObjectCreator = static () => new global::Google.GenAI.Types.DeleteModelResponse(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => DeleteModelResponsePropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteModelResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<System.Type>(), modifiers: null),
          SerializeHandler = DeleteModelResponseSerializeHandler
        };

        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
        // A null number handling means the options' own setting applies to this type.
        jsonTypeInfo.NumberHandling = null;
      }

      // Set after both branches so the info records this context as the resolver that produced it.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    private static JsonPropertyInfo[] DeleteModelResponsePropInit(JsonSerializerOptions options) {
      JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

      // SdkHttpResponse is the only mapped property, written under sdkHttpResponse and omitted
      // when null.
      var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpResponse?>{
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.DeleteModelResponse),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.DeleteModelResponse)obj).SdkHttpResponse,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteModelResponse)obj).SdkHttpResponse = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "SdkHttpResponse",
        JsonPropertyName = "sdkHttpResponse",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteModelResponse).GetProperty("SdkHttpResponse", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.HttpResponse), global::System.Array.Empty<System.Type>(), null),
      };
      properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
      return properties;
    }

    /// <summary>
    /// Follows the same pattern as the parameters handler. A null instance gives a JSON null and an
    /// unset SdkHttpResponse gives an empty object. Otherwise the property name is written and
    /// HttpResponseSerializeHandler writes the nested value.
    /// </summary>
    private void DeleteModelResponseSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.DeleteModelResponse? value) {
      if (value == null) {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();
      global::Google.GenAI.Types.HttpResponse? __value_sdkHttpResponse = value.SdkHttpResponse;
      if (__value_sdkHttpResponse != null) {
        writer.WritePropertyName(PropName_sdkHttpResponse);
        HttpResponseSerializeHandler(writer, __value_sdkHttpResponse);
      }
      writer.WriteEndObject();
    }
    /// <summary>
    /// Cached lazily like DeleteModelResponse, with the type info coming from Options.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.DeleteResourceJob> DeleteResourceJob {
      get => _DeleteResourceJob ??= (JsonTypeInfo<global::Google.GenAI.Types.DeleteResourceJob>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DeleteResourceJob));
    }

    private JsonTypeInfo<global::Google.GenAI.Types.DeleteResourceJob> Create_DeleteResourceJob(JsonSerializerOptions options) {
      // Built the same way as DeleteModelResponse: a runtime converter wins, and otherwise the
      // info combines a parameterless creator, DeleteResourceJobPropInit for properties and
      // DeleteResourceJobSerializeHandler for direct writes.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DeleteResourceJob>(options, out JsonTypeInfo<global::Google.GenAI.Types.DeleteResourceJob> jsonTypeInfo))
      {
        var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.DeleteResourceJob>
        {
          ObjectCreator = static () => new global::Google.GenAI.Types.DeleteResourceJob(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => DeleteResourceJobPropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteResourceJob).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<System.Type>(), modifiers: null),
          SerializeHandler = DeleteResourceJobSerializeHandler
        };

        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
        jsonTypeInfo.NumberHandling = null;
      }

      // Assigned whichever branch produced the info, converter-based or object metadata.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
  }
}
