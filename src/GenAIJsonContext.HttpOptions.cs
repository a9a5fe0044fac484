/*
 * Supplies System.Text.Json metadata for HttpOptions inside the shared serializer context.
 * Create_HttpOptions either takes type info from a converter registered at runtime or builds
 * object metadata from three parts: a parameterless constructor, the six property descriptors from
 * HttpOptionsPropInit, and HttpOptionsSerializeHandler as a direct writer. The property
 * descriptors and the handler describe the same JSON shape: camelCase names, with null values left
 * out when writing. The file also exposes a lazily cached type info for HttpResponse.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI {
  internal partial class GenAIJsonContext : JsonSerializerContext {
    private JsonTypeInfo<Google.GenAI.Types.HttpOptions> Create_HttpOptions(JsonSerializerOptions options){
      // If the options carry a runtime converter for HttpOptions, its type info is used as is, and
      // none of the object metadata below is built.
      if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.HttpOptions>(options, out JsonTypeInfo<Google.GenAI.Types.HttpOptions> jsonTypeInfo))
      {
        // Property metadata is built lazily through a lambda that ignores its argument. The
        // constructor attribute lookup runs by reflection only when attributes are requested, and
        // it matches the public or non-public parameterless instance constructor.
        JsonObjectInfoValues<Google.GenAI.Types.HttpOptions> objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.HttpOptions>
        {
          ObjectCreator = () => new Google.GenAI.Types.HttpOptions(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => HttpOptionsPropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = () => typeof(Google.GenAI.Types.HttpOptions).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<Type>(), modifiers: null),
          SerializeHandler = HttpOptionsSerializeHandler
        };
        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.HttpOptions>(options, objectInfo);
        // A null number handling sets no type-level override, so the number handling from the
        // options applies.
        jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
      }
      // The context is recorded as the originating resolver on both branches, including when a
      // runtime converter supplied the info.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    /// <summary>
    /// Returns one descriptor per serialized property, at fixed indexes 0 to 5. The array size of 6
    /// must equal the number of entries filled in, or a slot stays null.
    /// </summary>
    private static JsonPropertyInfo[] HttpOptionsPropInit(JsonSerializerOptions options)
    {
      JsonPropertyInfo[] properties = new JsonPropertyInfo[6];
      // Every descriptor follows this pattern: the getter and setter cast the boxed object to
      // HttpOptions, WhenWritingNull drops the member when its value is null, and JsonPropertyName
      // maps the C# name to its JSON key, for example BaseUrl to baseUrl.
      JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(Google.GenAI.Types.HttpOptions),
        Converter = null,
        Getter = static obj => ((Google.GenAI.Types.HttpOptions)obj).BaseUrl,
        Setter = static (obj, value) => ((Google.GenAI.Types.HttpOptions)obj).BaseUrl = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default(JsonNumberHandling?),
        PropertyName = "BaseUrl",
        JsonPropertyName = "baseUrl",
        AttributeProviderFactory = () => typeof(Google.GenAI.Types.HttpOptions).GetProperty("BaseUrl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(string), System.Array.Empty<Type>(), modifiers: null),
      };
      properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
      // The descriptor type is the nullable enum, so a missing value is null rather than the
      // enum's default member, and WhenWritingNull can omit it.
      JsonPropertyInfoValues<Google.GenAI.Types.ResourceScope?> info1 = new JsonPropertyInfoValues<Google.GenAI.Types.ResourceScope?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(Google.GenAI.Types.HttpOptions),
        Converter = null,
        Getter = static obj => ((Google.GenAI.Types.HttpOptions)obj).BaseUrlResourceScope,
        Setter = static (obj, value) => ((Google.GenAI.Types.HttpOptions)obj).BaseUrlResourceScope = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default(JsonNumberHandling?),
        PropertyName = "BaseUrlResourceScope",
        JsonPropertyName = "baseUrlResourceScope",
        AttributeProviderFactory = () => typeof(Google.GenAI.Types.HttpOptions).GetProperty("BaseUrlResourceScope", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Google.GenAI.Types.ResourceScope?), System.Array.Empty<Type>(), modifiers: null),
      };
      properties[1] = JsonMetadataServices.CreatePropertyInfo<Google.GenAI.Types.ResourceScope?>(options, info1);
      JsonPropertyInfoValues<string?> info2 = new JsonPropertyInfoValues<string?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(Google.GenAI.Types.HttpOptions),
        Converter = null,
        Getter = static obj => ((Google.GenAI.Types.HttpOptions)obj).ApiVersion,
        Setter = static (obj, value) => ((Google.GenAI.Types.HttpOptions)obj).ApiVersion = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default(JsonNumberHandling?),
        PropertyName = "ApiVersion",
        JsonPropertyName = "apiVersion",
        AttributeProviderFactory = () => typeof(Google.GenAI.Types.HttpOptions).GetProperty("ApiVersion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(string), System.Array.Empty<Type>(), modifiers: null),
      };
      properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);
      // With Converter left null, the dictionary converter comes from the options. Keys and values
      // are both strings.
      JsonPropertyInfoValues<Dictionary<string, string>?> info3 = new JsonPropertyInfoValues<Dictionary<string, string>?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(Google.GenAI.Types.HttpOptions),
        Converter = null,
        Getter = static obj => ((Google.GenAI.Types.HttpOptions)obj).Headers,
        Setter = static (obj, value) => ((Google.GenAI.Types.HttpOptions)obj).Headers = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default(JsonNumberHandling?),
        PropertyName = "Headers",
        JsonPropertyName = "headers",
        AttributeProviderFactory = () => typeof(Google.GenAI.Types.HttpOptions).GetProperty("Headers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Dictionary<string, string>), System.Array.Empty<Type>(), modifiers: null),
      };
      properties[3] = JsonMetadataServices.CreatePropertyInfo<Dictionary<string, string>?>(options, info3);
      // Because Timeout is int?, a value of 0 is still written; only null is skipped.
      JsonPropertyInfoValues<int?> info4 = new JsonPropertyInfoValues<int?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(Google.GenAI.Types.HttpOptions),
        Converter = null,
        Getter = static obj => ((Google.GenAI.Types.HttpOptions)obj).Timeout,
        Setter = static (obj, value) => ((Google.GenAI.Types.HttpOptions)obj).Timeout = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default(JsonNumberHandling?),
        PropertyName = "Timeout",
        JsonPropertyName = "timeout",
        AttributeProviderFactory = () => typeof(Google.GenAI.Types.HttpOptions).GetProperty("Timeout", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(int?), System.Array.Empty<Type>(), modifiers: null),
      };
      properties[4] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info4);
      // The reflection lookup uses typeof(HttpRetryOptions) without '?', because nullable
      // annotations on reference types do not change the runtime type.
      JsonPropertyInfoValues<Google.GenAI.Types.HttpRetryOptions?> info5 = new JsonPropertyInfoValues<Google.GenAI.Types.HttpRetryOptions?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(Google.GenAI.Types.HttpOptions),
        Converter = null,
        Getter = static obj => ((Google.GenAI.Types.HttpOptions)obj).RetryOptions,
        Setter = static (obj, value) => ((Google.GenAI.Types.HttpOptions)obj).RetryOptions = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default(JsonNumberHandling?),
        PropertyName = "RetryOptions",
        JsonPropertyName = "retryOptions",
        AttributeProviderFactory = () => typeof(Google.GenAI.Types.HttpOptions).GetProperty("RetryOptions", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(Google.GenAI.Types.HttpRetryOptions), System.Array.Empty<Type>(), modifiers: null),
      };
      properties[5] = JsonMetadataServices.CreatePropertyInfo<Google.GenAI.Types.HttpRetryOptions?>(options, info5);

      return properties;
    }

    /// <summary>
    /// Each property is read once into a local and written only when it is non-null, in the same
    /// order as the descriptors. For example, BaseUrl "x" and Timeout 30 with all else null gives
    /// {"baseUrl":"x","timeout":30}.
    /// </summary>
    private void HttpOptionsSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.HttpOptions? value)
    {
      // A null HttpOptions becomes a JSON null literal, not an empty object.
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      string? valueBaseUrl = value.BaseUrl;
      if (valueBaseUrl != null)
      {
        writer.WriteString(PropName_baseUrl, valueBaseUrl);
      }

      Google.GenAI.Types.ResourceScope? valueBaseUrlResourceScope = value.BaseUrlResourceScope;
      if (valueBaseUrlResourceScope != null)
      {
        writer.WritePropertyName(PropName_baseUrlResourceScope);
        // The unwrapped enum value is written through the NullableResourceScope type info, so the
        // options' settings for that type decide how it appears.
        JsonSerializer.Serialize(writer, valueBaseUrlResourceScope.Value, NullableResourceScope);
      }

      string? valueApiVersion = value.ApiVersion;
      if (valueApiVersion != null)
      {
        writer.WriteString(PropName_apiVersion, valueApiVersion);
      }

      Dictionary<string, string>? valueHeaders = value.Headers;
      if (valueHeaders != null)
      {
        writer.WritePropertyName(PropName_headers);
        // Headers go through this context's own dictionary handler, written inline after the
        // property name.
        DictionaryStringStringSerializeHandler(writer, valueHeaders);
      }

      int? valueTimeout = value.Timeout;
      if (valueTimeout != null)
      {
        writer.WritePropertyName(PropName_timeout);
        // The value stays int? here to match the NullableInt32 type info it is serialized with.
        JsonSerializer.Serialize(writer, valueTimeout, NullableInt32);
      }

      Google.GenAI.Types.HttpRetryOptions? valueRetryOptions = value.RetryOptions;
      if (valueRetryOptions != null)
      {
        writer.WritePropertyName(PropName_retryOptions);
        // The nested retry options object is written in place on the same writer by its own
        // handler, which writes its own braces.
        HttpRetryOptionsSerializeHandler(writer, valueRetryOptions);
      }

      // Closes the object opened above. Any early exit between the two calls would leave the
      // writer with an unbalanced object.
      writer.WriteEndObject();
    }

    /// <summary>
    /// The first access asks Options for the HttpResponse type info, casts it, and stores it in
    /// _HttpResponse; later accesses return the stored instance.
    /// </summary>
    public JsonTypeInfo<Google.GenAI.Types.HttpResponse> HttpResponse
    {
      get => _HttpResponse ??= (JsonTypeInfo<Google.GenAI.Types.HttpResponse>)Options.GetTypeInfo(typeof(Google.GenAI.Types.HttpResponse));
    }
  }
}
