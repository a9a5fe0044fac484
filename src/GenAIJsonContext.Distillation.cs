/*
 * Builds System.Text.Json source-generated metadata for two distillation tuning models inside the
 * shared GenAIJsonContext partial class. Each Create_ method first asks
 * TryGetTypeInfoForRuntimeCustomConverter for a type info. Only when that call fails does it
 * describe the object with a parameterless creator and a property initializer. Either way, it then
 * stamps this context as the originating resolver. DistillationHyperParametersPropInit supplies
 * six property descriptors in a fixed order, and each one is skipped on write when null. The
 * DistillationSamplingSpec accessor caches the type info fetched through Options, and its factory
 * adds a serialize handler.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI;

#nullable enable

internal partial class GenAIJsonContext : JsonSerializerContext
{
  /// <summary>
  /// Returns the metadata the serializer uses to read and write DistillationHyperParameters under
  /// the given options. The property initializer lambda captures the same options object, so the
  /// property descriptors are built against it.
  /// </summary>
  private JsonTypeInfo<global::Google.GenAI.Types.DistillationHyperParameters> Create_DistillationHyperParameters(JsonSerializerOptions options)
  {
    // If this call succeeds, its type info is used as returned and none of the object description
    // below applies; the resolver stamp at the end still runs on both paths.
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DistillationHyperParameters>(options, out JsonTypeInfo<global::Google.GenAI.Types.DistillationHyperParameters> jsonTypeInfo))
    {
      JsonObjectInfoValues<global::Google.GenAI.Types.DistillationHyperParameters> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.DistillationHyperParameters>
      {
        // Deserialization creates the object with this parameterless constructor and then assigns
        // each property through the setters from DistillationHyperParametersPropInit; no
        // constructor-parameter binding is set up.
        ObjectCreator = () => new global::Google.GenAI.Types.DistillationHyperParameters(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => DistillationHyperParametersPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationHyperParameters).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
        SerializeHandler = null
      };

      // With SerializeHandler left null, writing goes through the property descriptors rather than
      // a dedicated fast-path writer.
      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
              // A null here leaves type-level number handling unset, so the options' own setting
              // applies.
              jsonTypeInfo.NumberHandling = null;
    }
    // Set on both the converter path and the built path, so the returned metadata always points
    // back to this context.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Builds one descriptor per property. The array length and the index slots must stay in step, so
  /// adding a property means raising the size of 6 and using the next free index. Otherwise the
  /// assignment throws IndexOutOfRangeException, or a slot is left null.
  /// </summary>
  private static JsonPropertyInfo[] DistillationHyperParametersPropInit(JsonSerializerOptions options)
  {
    JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

    // The order here (adapterSize, epochCount, learningRateMultiplier, generationConfig,
    // learningRate, batchSize) follows the array index, which is the order in which the
    // descriptors are handed to the serializer.
    var info0 = new JsonPropertyInfoValues<global::System.Nullable<global::Google.GenAI.Types.AdapterSize>>
    {
      // WhenWritingNull below means an unset AdapterSize is left out of the output rather than
      // written as null; the same rule is set for all six properties.
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.DistillationHyperParameters),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).AdapterSize,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).AdapterSize = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "AdapterSize",
      JsonPropertyName = "adapterSize",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationHyperParameters).GetProperty("AdapterSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::Google.GenAI.Types.AdapterSize>), global::System.Array.Empty<global::System.Type>(), null),
    };

    // CreatePropertyInfo combines these values with the options to produce the runtime descriptor
    // stored in slot 0.
    properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

    // EpochCount is the only property with its own converter: a StringToNullableLongConverter
    // passed through GetConverterForNullableProperty for long. This matches the JsonConverter
    // attribute on the model, so this field does not use the default number reader.
    var info1 = new JsonPropertyInfoValues<global::System.Nullable<long>>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.DistillationHyperParameters),
      Converter = GetConverterForNullableProperty<long>(new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
      Getter = static obj => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).EpochCount,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).EpochCount = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "EpochCount",
      JsonPropertyName = "epochCount",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationHyperParameters).GetProperty("EpochCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<long>), global::System.Array.Empty<global::System.Type>(), null),
    };

    properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

    // Two properties share the nullable double shape, learningRateMultiplier here and learningRate
    // at index 4, and both use the default converter.
    var info2 = new JsonPropertyInfoValues<global::System.Nullable<double>>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.DistillationHyperParameters),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).LearningRateMultiplier,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).LearningRateMultiplier = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "LearningRateMultiplier",
      JsonPropertyName = "learningRateMultiplier",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationHyperParameters).GetProperty("LearningRateMultiplier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null),
    };

    properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

    // GenerationConfig is a reference type, so no Nullable wrapper appears, and a null reference
    // is what WhenWritingNull checks.
    var info3 = new JsonPropertyInfoValues<global::Google.GenAI.Types.GenerationConfig>
    {
      // The attribute lookup below searches by name and by exact property type, so renaming the
      // property or changing its type without updating the string and the typeof makes GetProperty
      // return null.
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.DistillationHyperParameters),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).GenerationConfig,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).GenerationConfig = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "GenerationConfig",
      JsonPropertyName = "generationConfig",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationHyperParameters).GetProperty("GenerationConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GenerationConfig), global::System.Array.Empty<global::System.Type>(), null),
    };

    properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

    var info4 = new JsonPropertyInfoValues<global::System.Nullable<double>>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.DistillationHyperParameters),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).LearningRate,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).LearningRate = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "LearningRate",
      JsonPropertyName = "learningRate",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationHyperParameters).GetProperty("LearningRate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null),
    };

    properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

    // BatchSize takes index 5, the last slot of the six-element array.
    var info5 = new JsonPropertyInfoValues<global::System.Nullable<int>>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.DistillationHyperParameters),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).BatchSize,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.DistillationHyperParameters)obj).BatchSize = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "BatchSize",
      JsonPropertyName = "batchSize",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationHyperParameters).GetProperty("BatchSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null),
    };

    properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

    // The returned array is what the lazy initializer set in Create_DistillationHyperParameters
    // hands to the serializer.
    return properties;
  }
  /// <summary>
  /// Reads the metadata through Options.GetTypeInfo on first access and keeps it in the backing
  /// field, so later reads return the cached instance. The cast expects the options to yield the
  /// generic type info for this model.
  /// </summary>
  public JsonTypeInfo<global::Google.GenAI.Types.DistillationSamplingSpec> DistillationSamplingSpec => _DistillationSamplingSpec ?? (_DistillationSamplingSpec = (JsonTypeInfo<global::Google.GenAI.Types.DistillationSamplingSpec>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DistillationSamplingSpec)));

  /// <summary>
  /// Follows the same steps as the hyperparameters factory, but uses its own property initializer
  /// and supplies a serialize handler.
  /// </summary>
  private JsonTypeInfo<Google.GenAI.Types.DistillationSamplingSpec> Create_DistillationSamplingSpec(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DistillationSamplingSpec>(options, out JsonTypeInfo<global::Google.GenAI.Types.DistillationSamplingSpec> jsonTypeInfo))
        {
            // Unlike the hyperparameters metadata, this sets
            // DistillationSamplingSpecSerializeHandler, a delegate the serializer can use for
            // writing instead of walking the property descriptors.
            JsonObjectInfoValues<global::Google.GenAI.Types.DistillationSamplingSpec> objectInfo = new()
            {
                ObjectCreator = () => new global::Google.GenAI.Types.DistillationSamplingSpec(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => DistillationSamplingSpecPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DistillationSamplingSpec).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = DistillationSamplingSpecSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // As in the hyperparameters factory, type-level number handling is left unset.
            jsonTypeInfo.NumberHandling = null;
        }

        // Stamped on both paths, as in the hyperparameters factory.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
