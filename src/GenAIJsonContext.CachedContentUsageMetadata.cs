/*
 * Turns CachedContent and CachedContentUsageMetadata objects into JSON and supplies the contract
 * metadata that System.Text.Json uses for CachedContentUsageMetadata.
 * CachedContentSerializeHandler writes a CachedContent one property at a time and hands its nested
 * usage metadata to CachedContentUsageMetadataSerializeHandler; both handlers write only the
 * properties that are not null. The CachedContentUsageMetadata property resolves type info through
 * Options and keeps it in a backing field. Separately, Create_CachedContentUsageMetadata builds
 * that info from CachedContentUsageMetadataPropInit and the same serialize handler, and the
 * CancelBatchJobConfig property at the end repeats the lazy lookup for another type.
 */
using Google.GenAI.Types;
using System;
using System.Buffers;
using System.Buffers.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
#pragma warning disable 219, 162

namespace Google.GenAI {
    internal partial class GenAIJsonContext :
        JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes one CachedContent as a JSON object straight to the writer, in a fixed order:
        /// Name, DisplayName, Model, the three timestamps, then UsageMetadata. A property is
        /// written only when its value is not null, so an unset field leaves no key at all rather
        /// than a JSON null.
        /// </summary>
        private void CachedContentSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.CachedContent? value)
        {
            // A null CachedContent becomes the JSON literal null instead of an empty object, and
            // the early return keeps WriteEndObject from running without a matching start.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each property is read once into a local, so the null test and the write see the same
            // value.
            string? nameValue = value.Name;
            if (nameValue != null)
            {
                writer.WriteString(PropName_name, nameValue);
            }

            string? displayNameValue = value.DisplayName;
            if (displayNameValue != null)
            {
                writer.WriteString(PropName_displayName, displayNameValue);
            }

            string? modelValue = value.Model;
            if (modelValue != null)
            {
                writer.WriteString(PropName_model, modelValue);
            }

            // DateTime values go through JsonSerializer with the NullableDateTime type info, so
            // their text form is whatever that info produces rather than a format chosen here; the
            // null check means only values that are present reach it.
            global::System.DateTime? createTimeValue = value.CreateTime;
            if (createTimeValue != null)
            {
                writer.WritePropertyName(PropName_createTime);
                JsonSerializer.Serialize(writer, createTimeValue, NullableDateTime);
            }

            global::System.DateTime? updateTimeValue = value.UpdateTime;
            if (updateTimeValue != null)
            {
                writer.WritePropertyName(PropName_updateTime);
                JsonSerializer.Serialize(writer, updateTimeValue, NullableDateTime);
            }

            global::System.DateTime? expireTimeValue = value.ExpireTime;
            if (expireTimeValue != null)
            {
                writer.WritePropertyName(PropName_expireTime);
                JsonSerializer.Serialize(writer, expireTimeValue, NullableDateTime);
            }

            // The nested object is written by calling the usage-metadata handler directly instead
            // of going back through JsonSerializer; because null is filtered out first, that
            // handler's null branch is never reached from here.
            global::Google.GenAI.Types.CachedContentUsageMetadata? usageMetadataValue = value.UsageMetadata;
            if (usageMetadataValue != null)
            {
                writer.WritePropertyName(PropName_usageMetadata);
                CachedContentUsageMetadataSerializeHandler(writer, usageMetadataValue);
            }

            // Closes the object opened above; when every property is null the output is just an
            // empty object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.CachedContentUsageMetadata> CachedContentUsageMetadata
        {
            // The first read asks Options to resolve the type info and stores it in
            // _CachedContentUsageMetadata, and later reads return that stored instance without
            // asking again. The cast requires Options to hand back info typed for
            // CachedContentUsageMetadata.
            get => _CachedContentUsageMetadata ??= (JsonTypeInfo<global::Google.GenAI.Types.CachedContentUsageMetadata>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CachedContentUsageMetadata));
        }

        /// <summary>
        /// Builds the type info for CachedContentUsageMetadata against the given options. When
        /// TryGetTypeInfoForRuntimeCustomConverter succeeds, the info it yields is used unchanged;
        /// otherwise an object contract is assembled here.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.CachedContentUsageMetadata> Create_CachedContentUsageMetadata(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.CachedContentUsageMetadata>(options, out JsonTypeInfo<global::Google.GenAI.Types.CachedContentUsageMetadata> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.CachedContentUsageMetadata> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.CachedContentUsageMetadata>()
                {
                    // Instances are made through the parameterless constructor, and the null
                    // parameterized-constructor entries mean reading JSON fills the object through
                    // property setters after it is created.
                    ObjectCreator = () => new global::Google.GenAI.Types.CachedContentUsageMetadata(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CachedContentUsageMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CachedContentUsageMetadata).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CachedContentUsageMetadataSerializeHandler
                };

                // Hands the collected delegates to JsonMetadataServices, which turns them into a
                // JsonTypeInfo; the property list comes from the initializer delegate, which uses
                // the options captured by this method and ignores its own argument.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Assigning default leaves the type with no number-handling setting of its own, so
                // the setting on the options applies.
                jsonTypeInfo.NumberHandling = default;

            }

            // Set after both branches, so info coming from a custom converter is also tied to this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the five nullable int properties of CachedContentUsageMetadata: how each is
        /// read and assigned, its JSON name, and that it is skipped on write when null.
        /// </summary>
        private static JsonPropertyInfo[] CachedContentUsageMetadataPropInit(JsonSerializerOptions options)
        {
            // The size must match the number of entries filled below; a slot left unset would
            // leave a null entry in the returned array.
            var properties = new JsonPropertyInfo[5];

            // Every entry has the same shape: getter and setter cast the untyped object to
            // CachedContentUsageMetadata, the C# name and its camel-case JSON name are given
            // (AudioDurationSeconds and audioDurationSeconds here), no custom converter is set,
            // and WhenWritingNull drops the property from output when it holds no value.
            var info0 = new JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CachedContentUsageMetadata),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).AudioDurationSeconds,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).AudioDurationSeconds = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AudioDurationSeconds",
                JsonPropertyName = "audioDurationSeconds",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CachedContentUsageMetadata).GetProperty("AudioDurationSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Each entry's attribute lookup is a factory that finds the property by name and by
            // return type int?, so that reflection runs only when the factory is invoked.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CachedContentUsageMetadata),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).ImageCount,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).ImageCount = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ImageCount",
                JsonPropertyName = "imageCount",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CachedContentUsageMetadata).GetProperty("ImageCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // ImageCount takes slot 1; the slots follow the same order as the checks in the
            // serialize handler below.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CachedContentUsageMetadata),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).TextCount,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).TextCount = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TextCount",
                JsonPropertyName = "textCount",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CachedContentUsageMetadata).GetProperty("TextCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CachedContentUsageMetadata),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).TotalTokenCount,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).TotalTokenCount = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TotalTokenCount",
                JsonPropertyName = "totalTokenCount",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CachedContentUsageMetadata).GetProperty("TotalTokenCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CachedContentUsageMetadata),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).VideoDurationSeconds,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CachedContentUsageMetadata)obj).VideoDurationSeconds = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VideoDurationSeconds",
                JsonPropertyName = "videoDurationSeconds",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CachedContentUsageMetadata).GetProperty("VideoDurationSeconds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // VideoDurationSeconds fills the last slot, index 4, which is why the array was sized
            // 5.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // The array order is the order in which the metadata lists the properties.
            return properties;
        }

        /// <summary>
        /// Writes a CachedContentUsageMetadata object directly, skipping each of its five counters
        /// that is null. For example, with ImageCount = 3, TotalTokenCount = 120 and the rest null,
        /// three blocks are skipped and the object holds two members, the image count first and the
        /// total token count second.
        /// </summary>
        private void CachedContentUsageMetadataSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.CachedContentUsageMetadata? value)
        {
            // Null input is written as the JSON literal null; this branch matters when the handler
            // is reached as the SerializeHandler of the type info rather than from
            // CachedContentSerializeHandler, which filters null itself.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            int? audioDurationSecondsValue = value.AudioDurationSeconds;
            if (audioDurationSecondsValue != null)
            {
                writer.WritePropertyName(PropName_audioDurationSeconds);
                // Numbers are written through the NullableInt32 type info, so a value like 120
                // comes out in whatever form that info writes; the not-null check means a missing
                // count never appears as null.
                JsonSerializer.Serialize(writer, audioDurationSecondsValue, NullableInt32);
            }

            int? imageCountValue = value.ImageCount;
            if (imageCountValue != null)
            {
                writer.WritePropertyName(PropName_imageCount);
                JsonSerializer.Serialize(writer, imageCountValue, NullableInt32);
            }

            int? textCountValue = value.TextCount;
            if (textCountValue != null)
            {
                writer.WritePropertyName(PropName_textCount);
                JsonSerializer.Serialize(writer, textCountValue, NullableInt32);
            }

            int? totalTokenCountValue = value.TotalTokenCount;
            if (totalTokenCountValue != null)
            {
                writer.WritePropertyName(PropName_totalTokenCount);
                JsonSerializer.Serialize(writer, totalTokenCountValue, NullableInt32);
            }

            int? videoDurationSecondsValue = value.VideoDurationSeconds;
            if (videoDurationSecondsValue != null)
            {
                writer.WritePropertyName(PropName_videoDurationSeconds);
                JsonSerializer.Serialize(writer, videoDurationSecondsValue, NullableInt32);
            }

            // The object is always closed here, so a value whose counters are all null still
            // writes an empty object, not null.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.CancelBatchJobConfig> CancelBatchJobConfig
        {
            // Same lazy pattern as CachedContentUsageMetadata: the info for CancelBatchJobConfig
            // is resolved through Options on first read and kept in _CancelBatchJobConfig.
            get => _CancelBatchJobConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.CancelBatchJobConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CancelBatchJobConfig));
        }
    }
}
