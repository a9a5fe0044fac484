/*
 * Supplies System.Text.Json metadata for the maps route type and begins the same metadata for the
 * retrieved-context type. Create_GroundingChunkMapsRoute either takes type info from a runtime
 * custom converter or builds it from a parameterless constructor, a lazy property initializer and
 * a direct serialize handler. The property initializer describes three nullable members, each left
 * out when null. The serialize handler writes those members straight to the writer in a fixed
 * order and repeats the same null-skipping rule. The public GroundingChunkRetrievedContext
 * property caches type info that is resolved through Options.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI {
  // Some code args may not be used but need to be kept for consistency.
  #pragma warning disable CS0219, IDE0060
  partial class GenAIJsonContext : System.Text.Json.Serialization.JsonSerializerContext {
    /// <summary>
    /// When TryGetTypeInfoForRuntimeCustomConverter finds a converter for this type in the options,
    /// that type info is used unchanged. Only the resolver is set on it. No property metadata or
    /// serialize handler is attached in that case.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.GroundingChunkMapsRoute> Create_GroundingChunkMapsRoute(System.Text.Json.JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.GroundingChunkMapsRoute>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.GroundingChunkMapsRoute> objectInfo)) {
            // The parameterized creator is null, so deserializing creates an empty instance first
            // and then fills it through the property setters. The lambda for
            // PropertyMetadataInitializer ignores its argument and captures options, so the
            // property list is only built when the serializer asks for it.
            System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Google.GenAI.Types.GroundingChunkMapsRoute> objectInfo1 = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Google.GenAI.Types.GroundingChunkMapsRoute> {
                ObjectCreator = () => new Google.GenAI.Types.GroundingChunkMapsRoute(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => GroundingChunkMapsRoutePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(Google.GenAI.Types.GroundingChunkMapsRoute).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [], null),
                SerializeHandler = GroundingChunkMapsRouteSerializeHandler
            };

            // CreateObjectInfo ties these values to this options instance.
            objectInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.GroundingChunkMapsRoute>(options, objectInfo1);
            objectInfo.NumberHandling = default;
        }
        // Both branches reach this line, so converter-based and built type info alike report this
        // context as their resolver.
        objectInfo.OriginatingResolver = this;
        return objectInfo;
    }

    /// <summary>
    /// Builds the three property descriptors. The array length must match the three slots filled
    /// below. The slot order 0 to 2 matches the order the serialize handler writes the members.
    /// </summary>
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingChunkMapsRoutePropInit(System.Text.Json.JsonSerializerOptions options) {
        var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
        // PropertyName is the C# member and JsonPropertyName is the JSON key, so DistanceMeters
        // reads and writes as "distanceMeters". WhenWritingNull drops the key when the value is
        // null. The attribute factory only runs reflection if attributes are requested.
        System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?> info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Google.GenAI.Types.GroundingChunkMapsRoute),
            Converter = null,
            Getter = static obj => ((Google.GenAI.Types.GroundingChunkMapsRoute)obj).DistanceMeters,
            Setter = static (obj, value) => ((Google.GenAI.Types.GroundingChunkMapsRoute)obj).DistanceMeters = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DistanceMeters",
            JsonPropertyName = "distanceMeters",
            AttributeProviderFactory = () => typeof(Google.GenAI.Types.GroundingChunkMapsRoute).GetProperty("DistanceMeters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), [], null),
        };
        // Each descriptor is bound to the same options as the owning type info.
        properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info0);
        // The reflection lookup for Duration uses typeof(string). A nullable reference annotation
        // does not change the runtime type, whereas int? above is the distinct type Nullable<int>.
        System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Google.GenAI.Types.GroundingChunkMapsRoute),
            Converter = null,
            Getter = static obj => ((Google.GenAI.Types.GroundingChunkMapsRoute)obj).Duration,
            Setter = static (obj, value) => ((Google.GenAI.Types.GroundingChunkMapsRoute)obj).Duration = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Duration",
            JsonPropertyName = "duration",
            AttributeProviderFactory = () => typeof(Google.GenAI.Types.GroundingChunkMapsRoute).GetProperty("Duration", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
        // EncodedPolyline follows the same pattern as Duration: a string that is omitted when
        // null.
        System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Google.GenAI.Types.GroundingChunkMapsRoute),
            Converter = null,
            Getter = static obj => ((Google.GenAI.Types.GroundingChunkMapsRoute)obj).EncodedPolyline,
            Setter = static (obj, value) => ((Google.GenAI.Types.GroundingChunkMapsRoute)obj).EncodedPolyline = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EncodedPolyline",
            JsonPropertyName = "encodedPolyline",
            AttributeProviderFactory = () => typeof(Google.GenAI.Types.GroundingChunkMapsRoute).GetProperty("EncodedPolyline", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);
        return properties;
    }

    /// <summary>
    /// Writes the object directly instead of walking the property metadata. A null route becomes
    /// the JSON literal null. Example: DistanceMeters 1200, Duration null and EncodedPolyline "abc"
    /// give {"distanceMeters":1200,"encodedPolyline":"abc"}.
    /// </summary>
    private void GroundingChunkMapsRouteSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Google.GenAI.Types.GroundingChunkMapsRoute? value) {
        if (value == null) {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // Each null check mirrors the WhenWritingNull condition on the matching descriptor, so
        // both serialization paths drop the same keys.
        if (value.DistanceMeters != null) {
            writer.WritePropertyName(PropName_distanceMeters);
            // The int goes through JsonSerializer.Serialize with the NullableInt32 type info
            // rather than a plain WriteNumber. That way it follows whatever handling that type
            // info carries.
            System.Text.Json.JsonSerializer.Serialize(writer, value.DistanceMeters, NullableInt32);
        }
        if (value.Duration != null) {
            // WriteString emits the property name and the escaped string value in a single call.
            writer.WriteString(PropName_duration, value.Duration);
        }
        if (value.EncodedPolyline != null) {
            writer.WriteString(PropName_encodedPolyline, value.EncodedPolyline);
        }
        // The object is closed only after all three optional members, so an instance with every
        // member null still writes {}.
        writer.WriteEndObject();
    }
    /// <summary>
    /// On the first read, ??= resolves the type info through Options.GetTypeInfo and stores it in
    /// the backing field. Later reads return the stored value. The cast and the ! rely on the
    /// options returning typed info for this type.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.GroundingChunkRetrievedContext> GroundingChunkRetrievedContext => _GroundingChunkRetrievedContext ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.GroundingChunkRetrievedContext>)Options.GetTypeInfo(typeof(Google.GenAI.Types.GroundingChunkRetrievedContext))!;
    /// <summary>
    /// Uses the same converter-or-build pattern as the maps route, with its own property
    /// initializer and serialize handler.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.GroundingChunkRetrievedContext> Create_GroundingChunkRetrievedContext(System.Text.Json.JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.GroundingChunkRetrievedContext>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.GroundingChunkRetrievedContext> objectInfo)) {
            System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Google.GenAI.Types.GroundingChunkRetrievedContext> objectInfo1 = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Google.GenAI.Types.GroundingChunkRetrievedContext> {
                ObjectCreator = () => new Google.GenAI.Types.GroundingChunkRetrievedContext(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => GroundingChunkRetrievedContextPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(Google.GenAI.Types.GroundingChunkRetrievedContext).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [], null),
                SerializeHandler = GroundingChunkRetrievedContextSerializeHandler
            };

            objectInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.GroundingChunkRetrievedContext>(options, objectInfo1);
            objectInfo.NumberHandling = default;
        }
        // As with the maps route, both paths mark this context as the originating resolver before
        // returning.
        objectInfo.OriginatingResolver = this;
        return objectInfo;
    }
  }
}
