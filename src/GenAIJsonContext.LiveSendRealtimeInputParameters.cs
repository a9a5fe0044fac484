/*
 * Maps LiveSendRealtimeInputParameters to and from JSON through System.Text.Json, as part of the
 * shared GenAIJsonContext. One method builds the seven property descriptors that the
 * metadata-driven serializer uses for both reading and writing. Each descriptor holds a getter, a
 * setter, the CLR and JSON names and a rule to skip nulls. The other method writes an instance
 * straight to a Utf8JsonWriter, emitting the same seven camelCase properties in the same order and
 * leaving out any that are null. Nested Blob, ActivityStart and ActivityEnd values go to their own
 * handlers on the same context, and a lazily cached type-info property for
 * LiveSendToolResponseParameters closes the class part.
 */
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;
namespace Google.GenAI
{
    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the metadata property list against the given options. Each entry is a typed
        /// JsonPropertyInfoValues that JsonMetadataServices.CreatePropertyInfo turns into a
        /// JsonPropertyInfo, and its array index fixes where the property sits in the contract.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LiveSendRealtimeInputParametersPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of descriptors filled below, which is seven, at
            // indexes 0 through 6. Adding a property means growing this array and adding a
            // matching entry; otherwise the code hits an out-of-range index or leaves a null slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // Media is a Blob. The type argument must match the property's declared type so that
            // the typed getter and setter below compile without casts on the value.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.Blob>
            {
                // These flags describe a public, non-virtual property rather than a field. A null
                // Converter lets the options choose the converter for the property type, and
                // default NumberHandling falls back to the options' setting. The
                // AttributeProviderFactory finds the property by reflection on demand, matching
                // name, return type and no index parameters.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Media,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Media = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Media",
                JsonPropertyName = "media",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters).GetProperty("Media", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.Blob), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 0 puts media first, the same position the direct writer below gives it.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Audio has the same Blob shape as Media; only the accessors and names differ, so each
            // copy must keep its own names consistent.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.Blob>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Audio,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Audio = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Audio",
                JsonPropertyName = "audio",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters).GetProperty("Audio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.Blob), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 1 matches audio being the second property the direct writer emits.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // AudioStreamEnd is a nullable bool. Under WhenWritingNull an unset value is omitted
            // rather than written as null, while an explicit false is still written.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Boolean>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).AudioStreamEnd,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).AudioStreamEnd = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AudioStreamEnd",
                JsonPropertyName = "audioStreamEnd",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters).GetProperty("AudioStreamEnd", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Boolean>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 2, in step with the writer's order.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Video follows the Blob pattern of Media and Audio.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.Blob>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Video,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Video = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Video",
                JsonPropertyName = "video",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters).GetProperty("Video", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.Blob), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 3, in step with the writer's order.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Text is declared as String?, but the reflection lookup below passes plain String,
            // because nullable reference annotations are not separate runtime types.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Text,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).Text = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 4, in step with the writer's order.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // ActivityStart is its own type; with a null Converter its converter comes from the
            // options rather than being fixed here.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.ActivityStart>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).ActivityStart,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).ActivityStart = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ActivityStart",
                JsonPropertyName = "activityStart",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters).GetProperty("ActivityStart", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.ActivityStart), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 5, in step with the writer's order.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // ActivityEnd follows the same pattern as ActivityStart.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.ActivityEnd>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).ActivityEnd,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveSendRealtimeInputParameters)obj).ActivityEnd = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ActivityEnd",
                JsonPropertyName = "activityEnd",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters).GetProperty("ActivityEnd", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.ActivityEnd), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 6 fills the last slot, so no entry of the seven-element array stays null.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Returns a new array on each call.
            return properties;
        }
        /// <summary>
        /// Writes directly without consulting the descriptors above, so it must keep their JSON
        /// names, their order and their skipping of nulls, or the two paths give different JSON for
        /// one object. For example, an instance with only AudioStreamEnd = false and Text = "hi"
        /// set yields {"audioStreamEnd":false,"text":"hi"}.
        /// </summary>
        private void LiveSendRealtimeInputParametersSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.LiveSendRealtimeInputParameters? value)
        {
            // A null root is written as the JSON literal null instead of an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Every property below is optional, so an instance with all seven unset produces {}.
            writer.WriteStartObject();
            // Each property is read once into a local so that the null check and the write see the
            // same value.
            global::Google.GenAI.Types.Blob? propMedia = value.Media;
            if (propMedia != null)
            {
                // The name is written first, and the nested handler must then write exactly one
                // JSON value, or the object becomes malformed.
                writer.WritePropertyName(PropName_media);
                BlobSerializeHandler(writer, propMedia);
            }
            // Audio is skipped when null, mirroring the WhenWritingNull rule in its descriptor.
            global::Google.GenAI.Types.Blob? propAudio = value.Audio;
            if (propAudio != null)
            {
                writer.WritePropertyName(PropName_audio);
                BlobSerializeHandler(writer, propAudio);
            }
            // A nullable bool is tested with HasValue rather than compared with null.
            global::System.Nullable<global::System.Boolean> propAudioStreamEnd = value.AudioStreamEnd;
            if (propAudioStreamEnd.HasValue)
            {
                writer.WritePropertyName(PropName_audioStreamEnd);
                // Goes through the NullableBoolean type info instead of a direct boolean write. It
                // is reached only when a value is present, so true or false is written, never
                // null.
                global::System.Text.Json.JsonSerializer.Serialize(writer, propAudioStreamEnd, NullableBoolean);
            }
            // Video is skipped when null, like the other Blob properties.
            global::Google.GenAI.Types.Blob? propVideo = value.Video;
            if (propVideo != null)
            {
                writer.WritePropertyName(PropName_video);
                BlobSerializeHandler(writer, propVideo);
            }
            // Only null is skipped here; an empty string is still written as "".
            global::System.String? propText = value.Text;
            if (propText != null)
            {
                // WriteString writes the property name and the escaped string value in one call,
                // so no separate WritePropertyName is needed.
                writer.WriteString(PropName_text, propText);
            }
            // ActivityStart is written by its own handler only when present.
            global::Google.GenAI.Types.ActivityStart? propActivityStart = value.ActivityStart;
            if (propActivityStart != null)
            {
                writer.WritePropertyName(PropName_activityStart);
                // Hands the nested object to ActivityStartSerializeHandler, which writes the value
                // for the name written just above.
                ActivityStartSerializeHandler(writer, propActivityStart);
            }
            // ActivityEnd is the last property, matching index 6 in the descriptors.
            global::Google.GenAI.Types.ActivityEnd? propActivityEnd = value.ActivityEnd;
            if (propActivityEnd != null)
            {
                writer.WritePropertyName(PropName_activityEnd);
                // Hands the nested object to ActivityEndSerializeHandler, the counterpart of the
                // ActivityStart call above.
                ActivityEndSerializeHandler(writer, propActivityEnd);
            }
            // Closes the object opened above; every non-null path reaches it, so the start and end
            // calls stay balanced.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.LiveSendToolResponseParameters> LiveSendToolResponseParameters
            => _LiveSendToolResponseParameters ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.LiveSendToolResponseParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.LiveSendToolResponseParameters));
    }
}
