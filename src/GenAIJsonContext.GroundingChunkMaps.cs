/*
 * Builds System.Text.Json metadata and writing logic so that GroundingChunkImage and
 * GroundingChunkMaps values can be serialized through this context. GroundingChunkImagePropInit
 * describes the four string properties of GroundingChunkImage, giving each a getter, a setter and
 * its JSON name. GroundingChunkImageSerializeHandler writes those same four properties straight to
 * a Utf8JsonWriter and skips any that are null. The GroundingChunkMaps property fetches its type
 * info once through Options and caches it. Create_GroundingChunkMaps builds object metadata for
 * GroundingChunkMaps unless another type info is already supplied, and in both cases it records
 * this context as the resolver.
 */
namespace Google.GenAI
{
internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns exactly four entries in the order SourceUri, ImageUri, Title, Domain. That order
    /// sets each entry's slot in the array and matches the order in which
    /// GroundingChunkImageSerializeHandler writes them. Each entry maps a C# property name to its
    /// camel-case JSON name.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingChunkImagePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array size must equal the number of info blocks below, so adding a property means
        // growing this array and filling the new slot.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunkImage),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GroundingChunkImage)obj).SourceUri,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunkImage)obj).SourceUri = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SourceUri",
            JsonPropertyName = @"sourceUri",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunkImage).GetProperty("SourceUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Converter is null, so the converter for string is taken from options when the property
        // info is created.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunkImage),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GroundingChunkImage)obj).ImageUri,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunkImage)obj).ImageUri = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ImageUri",
            JsonPropertyName = @"imageUri",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunkImage).GetProperty("ImageUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunkImage),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GroundingChunkImage)obj).Title,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunkImage)obj).Title = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Title",
            JsonPropertyName = @"title",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunkImage).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunkImage),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GroundingChunkImage)obj).Domain,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunkImage)obj).Domain = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Domain",
            JsonPropertyName = @"domain",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunkImage).GetProperty("Domain", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info3);

        return properties;
    }
    /// <summary>
    /// Writes one GroundingChunkImage as a JSON object. For example, SourceUri "a" with the other
    /// three null produces {"sourceUri":"a"}, and all four null produce {}.
    /// </summary>
    private void GroundingChunkImageSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.GroundingChunkImage? value)
    {
        // A null instance becomes a JSON null literal, not an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        {
            // Reads the property once into a local, so the null test and the write use the same
            // value even if the getter computes it.
            var __value_SourceUri = value.SourceUri;
            if (__value_SourceUri is not null)
            {
                // The key comes from PropName_sourceUri. It must match the JsonPropertyName in
                // info0 so that this writer and the metadata path produce the same key.
                writer.WriteString(PropName_sourceUri, __value_SourceUri);
            }
        }

        {
            var __value_ImageUri = value.ImageUri;
            if (__value_ImageUri is not null)
            {
                writer.WriteString(PropName_imageUri, __value_ImageUri);
            }
        }

        {
            var __value_Title = value.Title;
            if (__value_Title is not null)
            {
                writer.WriteString(PropName_title, __value_Title);
            }
        }

        {
            var __value_Domain = value.Domain;
            if (__value_Domain is not null)
            {
                writer.WriteString(PropName_domain, __value_Domain);
            }
        }

        // Every WriteStartObject needs a matching WriteEndObject, and returning without this call
        // would leave the writer inside an unclosed object.
        writer.WriteEndObject();
    }
    /// <summary>
    /// ??= makes only the first read call Options.GetTypeInfo and cast the result to the generic
    /// form. Later reads return the cached _GroundingChunkMaps field.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkMaps> GroundingChunkMaps
    {
        get => _GroundingChunkMaps ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkMaps>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GroundingChunkMaps));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkMaps> Create_GroundingChunkMaps(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the helper returns true, the jsonTypeInfo it produced is kept and the object
        // metadata below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GroundingChunkMaps>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkMaps>? jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.GroundingChunkMaps>
            {
                // Instances are created with the parameterless constructor, and properties are
                // filled in through their setters afterwards.
                ObjectCreator = static () => new global::Google.GenAI.Types.GroundingChunkMaps(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => GroundingChunkMapsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunkMaps).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = GroundingChunkMapsSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.GroundingChunkMaps>(options, objectInfo);
            // Leaves number handling at its default for this type, so no type-level number
            // handling is added.
            jsonTypeInfo.NumberHandling = default;
        }
        // This runs on both branches, so even type info from the custom converter path reports
        // this context as the resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
}
