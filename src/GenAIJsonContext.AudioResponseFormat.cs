/*
 * Describes to System.Text.Json how AudioResponseFormat and AudioTranscriptionConfig are read and
 * written, as part of the GenAIJsonContext resolver. AudioResponseFormatPropInit builds
 * per-property metadata (CLR name, camelCase JSON name, getter, setter, skip-when-null rule) that
 * the serializer uses to populate objects while reading. AudioResponseFormatSerializeHandler
 * writes the same four members straight to a Utf8JsonWriter, so its names and null rules must
 * match the metadata array. For AudioTranscriptionConfig, a cached property resolves its type info
 * through Options, and Create_AudioTranscriptionConfig builds that info unless the options supply
 * a runtime custom converter.
 */
#pragma warning disable

namespace Google.GenAI
{
    using global::Google.GenAI;
    using global::Google.GenAI.Types;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class GenAIJsonContext
        : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns a four-element array with one entry per AudioResponseFormat member, ordered
        /// BitRate, Delivery, MimeType, SampleRate; each entry is created against the supplied
        /// options so the converters and naming in those options apply.
        /// </summary>
        private static JsonPropertyInfo[] AudioResponseFormatPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of infoN blocks below; adding a member means
            // growing this array and adding both a slot and a matching branch in the serialize
            // handler.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // BitRate is an int? and uses WhenWritingNull, so a null value produces no "bitRate"
            // key, while a missing key on read leaves the property null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                // Converter is null here, so the converter for int? comes from the options at
                // CreatePropertyInfo time; AttributeProviderFactory looks the property up by name
                // and exact type, including non-public members.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AudioResponseFormat),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AudioResponseFormat)obj).BitRate,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AudioResponseFormat)obj).BitRate = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BitRate",
                JsonPropertyName = "bitRate",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AudioResponseFormat).GetProperty("BitRate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Each slot is filled from its own info block; the index fixes the member's position
            // in the metadata array.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Delivery is a nullable enum; with Converter null, how the enum is written (number or
            // name) depends on the converter the options resolve for it.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::Google.GenAI.Types.Delivery>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AudioResponseFormat),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AudioResponseFormat)obj).Delivery,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AudioResponseFormat)obj).Delivery = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Delivery",
                JsonPropertyName = "delivery",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AudioResponseFormat).GetProperty("Delivery", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::Google.GenAI.Types.Delivery>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Stores the Delivery metadata in the second slot.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // MimeType is a reference-typed string, so WhenWritingNull skips it whenever the
            // getter returns null; an empty string is still written.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AudioResponseFormat),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AudioResponseFormat)obj).MimeType,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AudioResponseFormat)obj).MimeType = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AudioResponseFormat).GetProperty("MimeType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Stores the MimeType metadata in the third slot.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // SampleRate follows the same int? pattern as BitRate, with JSON name "sampleRate".
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AudioResponseFormat),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AudioResponseFormat)obj).SampleRate,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AudioResponseFormat)obj).SampleRate = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SampleRate",
                JsonPropertyName = "sampleRate",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AudioResponseFormat).GetProperty("SampleRate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // The caller receives the array in declaration order.
            return properties;
        }

        /// <summary>
        /// Writes AudioResponseFormat without consulting the property metadata; for BitRate =
        /// 128000, SampleRate = 24000 and the rest null, the output is
        /// {"bitRate":128000,"sampleRate":24000}.
        /// </summary>
        private void AudioResponseFormatSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.AudioResponseFormat? value)
        {
            // A null instance is written as JSON null rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each getter is read once into a local, so the null test and the written value come
            // from the same read.
            var __value_BitRate = value.BitRate;
            if (__value_BitRate is not null)
            {
                writer.WritePropertyName(PropName_bitRate);
                // Routes the int? through the context's NullableInt32 metadata, so any number
                // handling from the options applies.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_BitRate, NullableInt32);
            }

            var __value_Delivery = value.Delivery;
            if (__value_Delivery is not null)
            {
                writer.WritePropertyName(PropName_delivery);
                // The enum goes through the NullableDelivery metadata, keeping its format
                // consistent with the path that uses the property metadata.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Delivery, NullableDelivery);
            }

            var __value_MimeType = value.MimeType;
            if (__value_MimeType is not null)
            {
                // Strings need no type info; WriteString emits the name and escaped value in one
                // call.
                writer.WriteString(PropName_mimeType, __value_MimeType);
            }

            var __value_SampleRate = value.SampleRate;
            if (__value_SampleRate is not null)
            {
                writer.WritePropertyName(PropName_sampleRate);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_SampleRate, NullableInt32);
            }

            // Closes the object opened above; every non-null path must reach this to leave the
            // writer balanced.
            writer.WriteEndObject();
        }

        public JsonTypeInfo<global::Google.GenAI.Types.AudioTranscriptionConfig> AudioTranscriptionConfig
        {
            // The first access resolves the type info through Options and stores it in the backing
            // field; later accesses return the stored instance.
            get => _AudioTranscriptionConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.AudioTranscriptionConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.AudioTranscriptionConfig));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.AudioTranscriptionConfig> Create_AudioTranscriptionConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for AudioTranscriptionConfig, the
            // converter-based info is kept and the object metadata below is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.AudioTranscriptionConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.AudioTranscriptionConfig> jsonTypeInfo))
            {
                // PropertyMetadataInitializer captures the options passed to this method, so the
                // property metadata is built against the same options as the type info.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.AudioTranscriptionConfig>
                {
                    // Instances are created with the parameterless constructor and then filled
                    // through the property setters, since no parameterized creator is given.
                    ObjectCreator = static () => new global::Google.GenAI.Types.AudioTranscriptionConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GenAIJsonContext.AudioTranscriptionConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AudioTranscriptionConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = AudioTranscriptionConfigSerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.AudioTranscriptionConfig>(options, objectInfo);
                // Default number handling leaves numeric members to their own converters and
                // settings.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both paths so the type info records this context as the resolver that
            // produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;

        }
    }
}
#pragma warning restore
