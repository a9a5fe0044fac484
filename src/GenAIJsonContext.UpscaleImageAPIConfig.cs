/*
 * Describes the twelve public properties of UpscaleImageAPIConfig to System.Text.Json, so this
 * JsonSerializerContext can read and write the type through typed getter and setter delegates
 * instead of reflection-based member access. UpscaleImageAPIConfigPropInit fills one
 * JsonPropertyInfoValues record per property and binds each to the caller's JsonSerializerOptions
 * with JsonMetadataServices.CreatePropertyInfo. It returns them as an array in a fixed order.
 * Every entry maps a PascalCase CLR name to a camelCase JSON key and skips the member when its
 * value is null. For example, a config whose only set property is NumberOfImages = 2 writes as
 * {"numberOfImages":2}.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;
using static System.Text.Json.JsonSerializer;

namespace Google.GenAI
{
#nullable disable
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Every JsonPropertyInfo is created against the options passed in, so converters and
        /// number handling for nested and enum types come from them. Each call builds a new array
        /// and shares no state with earlier calls.
        /// </summary>
        private static JsonPropertyInfo[] UpscaleImageAPIConfigPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of entries filled below, indexes 0 through 11.
            // Index order is the order members are written, so "httpOptions" comes first and
            // "mode" last.
            var properties = new JsonPropertyInfo[12];

            // Nested HttpOptions object. With WhenWritingNull it is omitted when unset. When
            // reading, a missing "httpOptions" key means the setter is never called, so the
            // property keeps whatever value construction gave it.
            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpOptions>
            {
                // These flags are the same in all twelve entries: a public, non-virtual instance
                // property declared on UpscaleImageAPIConfig, with no JsonInclude, no extension
                // data and no per-property converter or number-handling override. The getter and
                // setter cast the boxed object to UpscaleImageAPIConfig, so they assume they only
                // receive that type. AttributeProviderFactory runs lazily and looks the property
                // up by name and exact property type. If that type changed without this call
                // changing too, GetProperty would return null and the property's attributes would
                // not be found.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).HttpOptions,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).HttpOptions = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HttpOptions",
                JsonPropertyName = "httpOptions",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Binding to the options turns the description into the slot the serializer uses for
            // "httpOptions".
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.HttpOptions>(options, info0);

            // Output location string. A null value is skipped when writing, and any non-null
            // string is written unchanged under "outputGcsUri".
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).OutputGcsUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).OutputGcsUri = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OutputGcsUri",
                JsonPropertyName = "outputGcsUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("OutputGcsUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 1 holds "outputGcsUri".
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Nullable enum. A null value omits "safetyFilterLevel". A set value is written by
            // whatever converter the options or the enum type supply, so whether it appears as a
            // name or a number is decided outside this method.
            var info2 = new JsonPropertyInfoValues<global::System.Nullable<global::Google.GenAI.Types.SafetyFilterLevel>>
            {
                // Because the property is Nullable, "not sent" (null) stays distinct from the
                // enum's default member, which is written like any other value.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).SafetyFilterLevel,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).SafetyFilterLevel = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SafetyFilterLevel",
                JsonPropertyName = "safetyFilterLevel",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("SafetyFilterLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::Google.GenAI.Types.SafetyFilterLevel>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 2 holds "safetyFilterLevel".
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::Google.GenAI.Types.SafetyFilterLevel>>(options, info2);

            // Nullable enum handled like SafetyFilterLevel. A missing key or a JSON null leaves
            // PersonGeneration null, and null is never written.
            var info3 = new JsonPropertyInfoValues<global::System.Nullable<global::Google.GenAI.Types.PersonGeneration>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).PersonGeneration,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).PersonGeneration = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PersonGeneration",
                JsonPropertyName = "personGeneration",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("PersonGeneration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::Google.GenAI.Types.PersonGeneration>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 3 holds "personGeneration".
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::Google.GenAI.Types.PersonGeneration>>(options, info3);

            // Only null is skipped, so false is still sent. IncludeRaiReason = false writes
            // "includeRaiReason":false, while leaving it unset writes nothing.
            var info4 = new JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).IncludeRaiReason,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).IncludeRaiReason = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IncludeRaiReason",
                JsonPropertyName = "includeRaiReason",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("IncludeRaiReason", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<bool>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 4 holds "includeRaiReason".
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<bool>>(options, info4);

            // Plain string with no format check here. For example, OutputMimeType = "image/png"
            // with everything else null writes {"outputMimeType":"image/png"}.
            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).OutputMimeType,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).OutputMimeType = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OutputMimeType",
                JsonPropertyName = "outputMimeType",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("OutputMimeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 5 holds "outputMimeType".
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

            // Nullable int with no range check in this metadata, so any Int32 passes through. Zero
            // is not null, so 0 writes "outputCompressionQuality":0. With no override, the
            // options' number handling applies, and under the default strict mode a quoted "80"
            // fails to read.
            var info6 = new JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).OutputCompressionQuality,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).OutputCompressionQuality = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OutputCompressionQuality",
                JsonPropertyName = "outputCompressionQuality",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("OutputCompressionQuality", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 6 holds "outputCompressionQuality".
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info6);

            // Same null-only rule as IncludeRaiReason, so both true and false reach the JSON as
            // "enhanceInputImage".
            var info7 = new JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).EnhanceInputImage,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).EnhanceInputImage = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EnhanceInputImage",
                JsonPropertyName = "enhanceInputImage",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("EnhanceInputImage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<bool>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 7 holds "enhanceInputImage".
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<bool>>(options, info7);

            // Nullable double. For example, 0.5 writes "imagePreservationFactor":0.5. Under
            // default number handling, NaN or infinity cannot be written and raises an exception,
            // unless the options allow named floating-point literals.
            var info8 = new JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).ImagePreservationFactor,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).ImagePreservationFactor = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ImagePreservationFactor",
                JsonPropertyName = "imagePreservationFactor",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("ImagePreservationFactor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 8 holds "imagePreservationFactor".
            properties[8] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, info8);

            // String-to-string dictionary, written as a nested JSON object. For example, { "a":
            // "b" } writes "labels":{"a":"b"}. Only a null dictionary is skipped; an empty one is
            // not null and writes "labels":{}.
            var info9 = new JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                // Reading replaces the whole dictionary through the setter, so any dictionary the
                // instance held before is not merged with the incoming keys.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).Labels,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).Labels = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Labels",
                JsonPropertyName = "labels",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("Labels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.Dictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 9 holds "labels".
            properties[9] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, string>>(options, info9);

            // Nullable int, like OutputCompressionQuality. For example, NumberOfImages = 2 writes
            // "numberOfImages":2, and a JSON number outside the Int32 range fails to read.
            var info10 = new JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).NumberOfImages,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).NumberOfImages = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NumberOfImages",
                JsonPropertyName = "numberOfImages",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("NumberOfImages", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 10 holds "numberOfImages".
            properties[10] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info10);

            // Last string property, mapped to "mode". It follows the same null-skip rule as the
            // other strings and has no value check here.
            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).Mode,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.UpscaleImageAPIConfig)obj).Mode = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "mode",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.UpscaleImageAPIConfig).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Filling index 11 completes the array, so every slot is set before it is returned.
            properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, info11);

            // The array is handed back as built. Reordering the assignments above would change the
            // order of keys in written JSON, but not which key maps to which property.
            return properties;
        }
    }
#nullable restore
}
