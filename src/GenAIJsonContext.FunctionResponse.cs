/*
 * Supplies System.Text.Json metadata for FunctionDeclaration and FunctionResponse, so this context
 * can read and write them from explicit getters, setters and JSON names instead of discovering
 * members by reflection. FunctionDeclarationPropInit describes the seven FunctionDeclaration
 * properties, and each one is skipped on write when it is null. Create_FunctionResponse builds the
 * FunctionResponse object description for a given options instance, unless a runtime custom
 * converter takes over. It links that description to FunctionResponsePropInit and a direct
 * serialize handler. The public FunctionResponse accessor gets its metadata through Options and
 * caches it in _FunctionResponse.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI {
  internal partial class GenAIJsonContext: JsonSerializerContext {
    /// <summary>
    /// Returns the properties in a fixed order: description, name, parameters,
    /// parametersJsonSchema, response, responseJsonSchema, behavior. Each static getter and setter
    /// casts the boxed object to FunctionDeclaration, so any other instance type throws
    /// InvalidCastException. With WhenWritingNull, a declaration with only Name set writes just the
    /// "name" key. When reading, absent keys leave those properties at their default values.
    /// </summary>
    private static JsonPropertyInfo[] FunctionDeclarationPropInit(JsonSerializerOptions options) {
      // PropertyName is the C# member name that AttributeProviderFactory uses for its reflection
      // lookup. JsonPropertyName is the camelCase key that is actually written and matched. The
      // factory only runs when attribute data is requested. It looks for an instance property of
      // exactly type string that has no index parameters.
      var info0 = new JsonPropertyInfoValues<string?> {IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(FunctionDeclaration), Converter = null, Getter = static obj => ((FunctionDeclaration)obj).Description, Setter = static (obj, value) => ((FunctionDeclaration)obj).Description = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Description", JsonPropertyName = "description", AttributeProviderFactory = static () => typeof(FunctionDeclaration).GetProperty("Description", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)};
      var info1 = new JsonPropertyInfoValues<string?> {IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(FunctionDeclaration), Converter = null, Getter = static obj => ((FunctionDeclaration)obj).Name, Setter = static (obj, value) => ((FunctionDeclaration)obj).Name = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Name", JsonPropertyName = "name", AttributeProviderFactory = static () => typeof(FunctionDeclaration).GetProperty("Name", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)};
      var info2 = new JsonPropertyInfoValues<Schema?> {IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(FunctionDeclaration), Converter = null, Getter = static obj => ((FunctionDeclaration)obj).Parameters, Setter = static (obj, value) => ((FunctionDeclaration)obj).Parameters = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Parameters", JsonPropertyName = "parameters", AttributeProviderFactory = static () => typeof(FunctionDeclaration).GetProperty("Parameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(Schema), global::System.Array.Empty<global::System.Type>(), null)};
      // ParametersJsonSchema is typed object, so on write its value is serialized by its runtime
      // type. On read it comes back as whatever the options produce for object, by default a
      // JsonElement.
      var info3 = new JsonPropertyInfoValues<object?> {IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(FunctionDeclaration), Converter = null, Getter = static obj => ((FunctionDeclaration)obj).ParametersJsonSchema, Setter = static (obj, value) => ((FunctionDeclaration)obj).ParametersJsonSchema = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "ParametersJsonSchema", JsonPropertyName = "parametersJsonSchema", AttributeProviderFactory = static () => typeof(FunctionDeclaration).GetProperty("ParametersJsonSchema", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(object), global::System.Array.Empty<global::System.Type>(), null)};
      var info4 = new JsonPropertyInfoValues<Schema?> {IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(FunctionDeclaration), Converter = null, Getter = static obj => ((FunctionDeclaration)obj).Response, Setter = static (obj, value) => ((FunctionDeclaration)obj).Response = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Response", JsonPropertyName = "response", AttributeProviderFactory = static () => typeof(FunctionDeclaration).GetProperty("Response", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(Schema), global::System.Array.Empty<global::System.Type>(), null)};
      var info5 = new JsonPropertyInfoValues<object?> {IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(FunctionDeclaration), Converter = null, Getter = static obj => ((FunctionDeclaration)obj).ResponseJsonSchema, Setter = static (obj, value) => ((FunctionDeclaration)obj).ResponseJsonSchema = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "ResponseJsonSchema", JsonPropertyName = "responseJsonSchema", AttributeProviderFactory = static () => typeof(FunctionDeclaration).GetProperty("ResponseJsonSchema", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(object), global::System.Array.Empty<global::System.Type>(), null)};
      // Behavior is a nullable enum. Its attribute lookup passes typeof(Behavior?), so it matches
      // only a property declared as Nullable<Behavior>, not plain Behavior.
      var info6 = new JsonPropertyInfoValues<Behavior?> {IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(FunctionDeclaration), Converter = null, Getter = static obj => ((FunctionDeclaration)obj).Behavior, Setter = static (obj, value) => ((FunctionDeclaration)obj).Behavior = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Behavior", JsonPropertyName = "behavior", AttributeProviderFactory = static () => typeof(FunctionDeclaration).GetProperty("Behavior", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(Behavior?), global::System.Array.Empty<global::System.Type>(), null)};

      // The array length must equal the number of infos above. The index each info is stored at
      // fixes the order in which the properties are written.
      var properties = new JsonPropertyInfo[7];
      // Converter is null in every info, so each property's converter is resolved from options by
      // the property's declared type.
      properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
      properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
      properties[2] = JsonMetadataServices.CreatePropertyInfo<Schema?>(options, info2);
      properties[3] = JsonMetadataServices.CreatePropertyInfo<object?>(options, info3);
      properties[4] = JsonMetadataServices.CreatePropertyInfo<Schema?>(options, info4);
      properties[5] = JsonMetadataServices.CreatePropertyInfo<object?>(options, info5);
      properties[6] = JsonMetadataServices.CreatePropertyInfo<Behavior?>(options, info6);

      return properties;
    }

    /// <summary>
    /// Gets a <see cref="JsonTypeInfo{FunctionResponse}" />.
    /// </summary>
    public JsonTypeInfo<FunctionResponse> FunctionResponse => _FunctionResponse ??= (JsonTypeInfo<FunctionResponse>)Options.GetTypeInfo(typeof(FunctionResponse));

    /// <summary>
    /// Builds FunctionResponse metadata bound to the given options. If the options carry a custom
    /// converter for FunctionResponse, TryGetTypeInfoForRuntimeCustomConverter returns metadata
    /// that wraps it, and the object description below is never built.
    /// </summary>
    private JsonTypeInfo<FunctionResponse> Create_FunctionResponse(JsonSerializerOptions options) {
      if (!TryGetTypeInfoForRuntimeCustomConverter<FunctionResponse>(options, out JsonTypeInfo<FunctionResponse> jsonTypeInfo)) {
        // ObjectCreator uses the parameterless constructor, so deserialization starts from an
        // empty FunctionResponse and fills it through the property setters. The property
        // initializer is a lambda that captures options, so FunctionResponsePropInit runs only
        // when the property list is first needed. SerializeHandler supplies a direct writer that
        // the serializer can use instead of walking the property metadata.
        var objectInfo = new JsonObjectInfoValues<FunctionResponse> {ObjectCreator = static () => new FunctionResponse(), ObjectWithParameterizedConstructorCreator = null, PropertyMetadataInitializer = _ => FunctionResponsePropInit(options), ConstructorParameterMetadataInitializer = null, ConstructorAttributeProviderFactory = static () => typeof(FunctionResponse).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null), SerializeHandler = FunctionResponseSerializeHandler};
        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<FunctionResponse>(options, objectInfo);
        // A null NumberHandling leaves number handling to whatever the options specify.
        jsonTypeInfo.NumberHandling = null;
      }
      // This runs on both paths, so metadata from a custom converter also records this context as
      // the resolver that produced it.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
  }
}
