/*
 * Supplies System.Text.Json metadata for the Transcription and TranslationConfig types inside the
 * partial GenAIJsonContext. For Transcription it builds per-property metadata (seven properties,
 * each skipped on write when null) and a direct writer that emits the object to a Utf8JsonWriter
 * without going through that metadata. The writer must stay in step with the property metadata:
 * the same camelCase JSON names, the same order and the same null skipping. For TranslationConfig
 * it exposes a lazily cached JsonTypeInfo resolved through Options. Its factory wires the
 * constructor, TranslationConfigPropInit and TranslationConfigSerializeHandler together unless a
 * runtime custom converter takes over.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json.Serialization.Metadata;

#pragma warning disable CA1869 // cache and reuse 'JsonSerializerOptions' instances
#pragma warning disable CA1839 // Use 'string.Length' instead of 'string.Equals(string.Empty)'

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

        /// <summary>
        /// Returns one JsonPropertyInfo per Transcription property. Each entry pairs the CLR name
        /// with its camelCase JSON name and supplies getter and setter lambdas that cast the boxed
        /// object to Transcription. Passing any other type therefore fails at the cast.
        /// </summary>
        private static JsonPropertyInfo[] TranscriptionPropInit(JsonSerializerOptions options)
        {
            // The length of 7 has to equal the number of slot assignments below (indexes 0 through
            // 6); an unfilled slot would leave a null entry in the returned array.
            var properties = new JsonPropertyInfo[7];
            // Converter = null lets the string converter come from options. WhenWritingNull means
            // a null Text is left out of the output entirely rather than written as "text": null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.Transcription),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.Transcription)obj).Text,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.Transcription)obj).Text = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Transcription).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)!,
            }
            );
            // Finished is bool?, so it has three states. Only null is skipped on write; false is
            // still written, as "finished": false.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.Transcription),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.Transcription)obj).Finished,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.Transcription)obj).Finished = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Finished",
                JsonPropertyName = "finished",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Transcription).GetProperty("Finished", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<System.Boolean>), global::System.Array.Empty<global::System.Type>(), null)!,
            }
            );
            // LanguageCode and SpeakerLabel below follow the same pattern: plain strings, omitted
            // when null, with no custom converter.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.Transcription),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.Transcription)obj).LanguageCode,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.Transcription)obj).LanguageCode = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LanguageCode",
                JsonPropertyName = "languageCode",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Transcription).GetProperty("LanguageCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)!,
            }
            );
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.Transcription),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.Transcription)obj).SpeakerLabel,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.Transcription)obj).SpeakerLabel = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SpeakerLabel",
                JsonPropertyName = "speakerLabel",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Transcription).GetProperty("SpeakerLabel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)!,
            }
            );
            // Words is a list of WordInfo, and its element handling comes from the type info that
            // options resolves for WordInfo. The ignore condition tests only for null, so an empty
            // list is still written as "words": [].
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.WordInfo>>(options, new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.WordInfo>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.Transcription),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.Transcription)obj).Words,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.Transcription)obj).Words = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Words",
                JsonPropertyName = "words",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Transcription).GetProperty("Words", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.WordInfo>), global::System.Array.Empty<global::System.Type>(), null)!,
            }
            );
            // StartOffset and EndOffset are typed as string, not as a number or duration. They are
            // read and written as JSON strings exactly as held, and NumberHandling has nothing to
            // apply to.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.Transcription),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.Transcription)obj).StartOffset,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.Transcription)obj).StartOffset = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartOffset",
                JsonPropertyName = "startOffset",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Transcription).GetProperty("StartOffset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)!,
            }
            );
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.Transcription),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.Transcription)obj).EndOffset,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.Transcription)obj).EndOffset = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndOffset",
                JsonPropertyName = "endOffset",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Transcription).GetProperty("EndOffset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)!,
            }
            );
            // The array order (text, finished, languageCode, speakerLabel, words, startOffset,
            // endOffset) matches the order the direct writer below emits.
            return properties;
        }
        /// <summary>
        /// Writes a Transcription straight to the writer, checking each property for null in the
        /// same order as the metadata above. Adding a property to Transcription means changing both
        /// places, or the two paths will disagree. Example: Text = "hi", Finished = false, all else
        /// null yields {"text":"hi","finished":false}.
        /// </summary>
        private void TranscriptionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, Google.GenAI.Types.Transcription? value)
        {
            // A null Transcription becomes the JSON literal null, not an empty object.
            if (value is null)
            {
                // The early return keeps WriteStartObject from running, so no unmatched object is
                // opened.
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();

            // Each property is read once into a local, so the getter runs a single time for both
            // the null test and the write.
            global::System.String? textValue = value.Text;
            if (textValue != null)
            {
                writer.WriteString(PropName_text, textValue);
            }

            bool? finishedValue = value.Finished;
            if (finishedValue != null)
            {
                // Finished is written through JsonSerializer with the NullableBoolean type info
                // rather than a direct boolean write. Since the null case was filtered out, this
                // emits true or false.
                writer.WritePropertyName(PropName_finished);
                global::System.Text.Json.JsonSerializer.Serialize(writer, finishedValue, NullableBoolean);
            }

            global::System.String? languageCodeValue = value.LanguageCode;
            if (languageCodeValue != null)
            {
                writer.WriteString(PropName_languageCode, languageCodeValue);
            }

            global::System.String? speakerLabelValue = value.SpeakerLabel;
            if (speakerLabelValue != null)
            {
                writer.WriteString(PropName_speakerLabel, speakerLabelValue);
            }

            global::System.Collections.Generic.List<global::Google.GenAI.Types.WordInfo>? wordsValue = value.Words;
            if (wordsValue != null)
            {
                // The property name is written here, and ListWordInfoSerializeHandler must then
                // write exactly one value (the array). Otherwise the writer is left with a name
                // that has no value.
                writer.WritePropertyName(PropName_words);
                ListWordInfoSerializeHandler(writer, wordsValue);
            }

            global::System.String? startOffsetValue = value.StartOffset;
            if (startOffsetValue != null)
            {
                writer.WriteString(PropName_startOffset, startOffsetValue);
            }

            global::System.String? endOffsetValue = value.EndOffset;
            if (endOffsetValue != null)
            {
                writer.WriteString(PropName_endOffset, endOffsetValue);
            }
            // This closes the object opened at the start. Every non-null path reaches this point,
            // so start and end always pair.
            writer.WriteEndObject();
        }

        /// <summary>The JsonTypeInfo for TranslationConfig.</summary>
        public JsonTypeInfo<global::Google.GenAI.Types.TranslationConfig> TranslationConfig
        {
            // The first read resolves the type info through Options.GetTypeInfo and stores it in
            // _TranslationConfig, and later reads return the cached instance. The ??= is not
            // locked, so concurrent first reads may each resolve, with the last assignment kept.
            get => _TranslationConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.TranslationConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TranslationConfig));
        }

        /// <summary>
        /// Builds the TranslationConfig type info for the given options, either from a runtime
        /// custom converter or from object metadata assembled here.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.TranslationConfig> Create_TranslationConfig(JsonSerializerOptions options)
        {
            // When options carries a custom converter for TranslationConfig, the converter-backed
            // type info is used as is and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.TranslationConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.TranslationConfig> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.TranslationConfig>
                {
                    // Deserialization creates the object through this parameterless constructor
                    // and then assigns properties. That is why
                    // ConstructorParameterMetadataInitializer is null.
                    ObjectCreator = static () => new global::Google.GenAI.Types.TranslationConfig(),

                    PropertyMetadataInitializer = _ => TranslationConfigPropInit(options),

                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TranslationConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes),
                    SerializeHandler = TranslationConfigSerializeHandler
                };

                // CreateObjectInfo combines the constructor, the lazy property initializer and the
                // direct SerializeHandler into a single type info bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.TranslationConfig>(options, objectInfo);
                // A null NumberHandling on the type means number handling falls back to whatever
                // the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so the converter-backed and metadata-backed type infos
            // alike report this context as the resolver they came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

    }
}

#pragma warning restore CA1869 // cache and reuse 'JsonSerializerOptions' instances
#pragma warning restore CA1839 // Use 'string.Length' instead of 'string.Equals(string.Empty)'
