/*
 * Builds the System.Text.Json property metadata for LiveClientSetup so the JSON context can read
 * and write that type without reflecting over it to find members. The one method fills a fixed
 * array of fifteen JsonPropertyInfo entries, one per public property. Each entry pairs a typed
 * getter and setter with the C# name and a fixed camelCase JSON name. Each entry skips its value
 * when writing if it is null. The shared JsonSerializerOptions passed in is handed to every
 * CreatePropertyInfo call, so converters for nested types such as GenerationConfig or Tool come
 * from the same context and options.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Nodes;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {

            /// <summary>
            /// Returns the member list for LiveClientSetup, built anew on each call from the
            /// options given. Each member is described in a JsonPropertyInfoValues&lt;T&gt; record
            /// and turned into a JsonPropertyInfo by JsonMetadataServices.CreatePropertyInfo
            /// against those options. The array is then returned whole. The method reads no state
            /// of its own, so repeated calls with the same options produce equivalent arrays.
            /// </summary>
            private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LiveClientSetupPropInit(global::System.Text.Json.JsonSerializerOptions options)
            {
                // The length must equal the number of slots filled below, indexes 0 through 14.
                // Adding a member without enlarging the array would throw IndexOutOfRangeException
                // at the new index. Enlarging it without filling the new slot would leave a null
                // entry in the returned array.
                var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[15];

                // Model is a string, so null is the only value WhenWritingNull skips; an empty
                // string is still written as "model":"". With Model = "x" and every other member
                // null, the object is written as {"model":"x"}.
                var property0Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    // These flags describe a public, non-virtual instance property with no
                    // [JsonInclude] and no extension-data role. Every block below uses the same
                    // flag values and differs only in type, accessors and names.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).Model,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).Model = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Model",
                    JsonPropertyName = "model",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("Model", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Converter is null, so the converter for string is taken from the options given
                // to this method. NumberHandling is also null, so no per-member number handling is
                // set here.
                properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property0Info);
                // GenerationConfig is a nested object, and this entry only links to it. How its
                // own fields are written is decided by the metadata the options return for
                // GenerationConfig, not by anything in this method.
                var property1Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.GenerationConfig>
                {
                    // The getter and setter cast the boxed object straight to LiveClientSetup.
                    // They are only valid for instances of that type, and any other object makes
                    // the cast throw InvalidCastException.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).GenerationConfig,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).GenerationConfig = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "GenerationConfig",
                    JsonPropertyName = "generationConfig",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("GenerationConfig", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GenerationConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 1 follows Model. Each slot index matches the number in its propertyNInfo
                // variable, which keeps the one-to-one mapping easy to check when editing.
                properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property1Info);
                // The C# property is SystemInstruction, but its value type is Content. The setter,
                // getter and reflection lookup all use the property name, and the type appears
                // only as the generic argument and the GetProperty return type.
                var property2Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.Content>
                {
                    // AttributeProviderFactory finds the property by its exact C# name, public or
                    // non-public instance binding, and return type Content, with no index
                    // parameters. Renaming the property or changing its type without updating this
                    // string and typeof stops the lookup from matching.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).SystemInstruction,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).SystemInstruction = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "SystemInstruction",
                    JsonPropertyName = "systemInstruction",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("SystemInstruction", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.Content), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 2 uses the same options, so a Content converter registered there also
                // applies to this member.
                properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property2Info);
                // Tools is a List<Tool>, and WhenWritingNull only omits a null list. An empty list
                // is still written as "tools":[], so null and empty stay distinct in the output.
                var property3Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.Tool>>
                {
                    // On reading, the setter assigns whatever list the deserializer builds. A
                    // "tools" key missing from the JSON leaves the property at the value the
                    // instance was constructed with.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).Tools,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).Tools = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Tools",
                    JsonPropertyName = "tools",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("Tools", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.Tool>), global::System.Array.Empty<global::System.Type>(), null),
                };
                // The element type Tool is resolved through the options, so each list item is
                // written by that type's own metadata.
                properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property3Info);
                // RealtimeInputConfig shares its name with its type, so the C# name, the type and
                // the JSON name "realtimeInputConfig" all line up.
                var property4Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.RealtimeInputConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).RealtimeInputConfig,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).RealtimeInputConfig = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "RealtimeInputConfig",
                    JsonPropertyName = "realtimeInputConfig",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("RealtimeInputConfig", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.RealtimeInputConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 4 fills the middle of the array. Entries must not be reordered without
                // keeping their index and variable number together.
                properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property4Info);
                // The member name SessionResumption differs from its type SessionResumptionConfig.
                // The JSON name follows the property, so the key is "sessionResumption" and not
                // "sessionResumptionConfig".
                var property5Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.SessionResumptionConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).SessionResumption,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).SessionResumption = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "SessionResumption",
                    JsonPropertyName = "sessionResumption",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("SessionResumption", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.SessionResumptionConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 5 carries the resumption settings, and null is omitted on write like every
                // other member here.
                properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property5Info);
                // The JSON key "contextWindowCompression" also drops the Config suffix of its type
                // ContextWindowCompressionConfig, following the property name.
                var property6Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.ContextWindowCompressionConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).ContextWindowCompression,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).ContextWindowCompression = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ContextWindowCompression",
                    JsonPropertyName = "contextWindowCompression",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("ContextWindowCompression", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.ContextWindowCompressionConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 6 is created with the same options instance as the rest, so nested metadata
                // is shared, not duplicated per member.
                properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property6Info);
                // InputAudioTranscription and the next member both use AudioTranscriptionConfig.
                // They are kept apart only by their property names and JSON keys,
                // "inputAudioTranscription" and "outputAudioTranscription".
                var property7Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.AudioTranscriptionConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).InputAudioTranscription,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).InputAudioTranscription = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "InputAudioTranscription",
                    JsonPropertyName = "inputAudioTranscription",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("InputAudioTranscription", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.AudioTranscriptionConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 7 holds the input side of the two transcription settings.
                properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property7Info);
                // The output-side twin of the previous entry, with the same value type. Setting
                // one of the pair and leaving the other null writes only the key of the one that
                // is set.
                var property8Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.AudioTranscriptionConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).OutputAudioTranscription,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).OutputAudioTranscription = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "OutputAudioTranscription",
                    JsonPropertyName = "outputAudioTranscription",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("OutputAudioTranscription", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.AudioTranscriptionConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 8 holds the output-side transcription setting, directly after its input
                // counterpart.
                properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property8Info);
                // Proactivity is typed ProactivityConfig, and its JSON key follows the property
                // name "proactivity".
                var property9Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.ProactivityConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).Proactivity,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).Proactivity = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Proactivity",
                    JsonPropertyName = "proactivity",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("Proactivity", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.ProactivityConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 9 is filled from the same pattern, with its converter again coming from the
                // options.
                properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property9Info);
                // ExplicitVadSignal is the only member with a value type, bool?. WhenWritingNull
                // skips it only when it has no value, so false is still written as
                // "explicitVadSignal":false, and only null leaves the key out.
                var property10Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
                {
                    // Because the generic argument is bool? and not bool, a JSON null read for
                    // this key is stored as null rather than failing.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).ExplicitVadSignal,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).ExplicitVadSignal = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ExplicitVadSignal",
                    JsonPropertyName = "explicitVadSignal",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("ExplicitVadSignal", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 10, like the rest, leaves NumberHandling null, so a quoted "true" is not
                // treated specially here.
                properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property10Info);
                // AvatarConfig shares its name with its type, giving the JSON key "avatarConfig".
                var property11Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.AvatarConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).AvatarConfig,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).AvatarConfig = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "AvatarConfig",
                    JsonPropertyName = "avatarConfig",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("AvatarConfig", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.AvatarConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 11 is filled like the other nested-object members, with the value's own
                // metadata coming from the options.
                properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property11Info);
                // SafetySettings is a List<SafetySetting>. As with tools, a null list is omitted,
                // while an empty list is written as "safetySettings":[].
                var property12Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.SafetySetting>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).SafetySettings,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).SafetySettings = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "SafetySettings",
                    JsonPropertyName = "safetySettings",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("SafetySettings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.SafetySetting>), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 12 resolves SafetySetting through the options, one element at a time.
                properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property12Info);
                // HistoryConfig keeps its type name as its property name, written under the key
                // "historyConfig".
                var property13Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.HistoryConfig>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).HistoryConfig,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).HistoryConfig = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "HistoryConfig",
                    JsonPropertyName = "historyConfig",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("HistoryConfig", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.HistoryConfig), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 13 is the next to last. Only Labels remains to fill the array.
                properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property13Info);
                // Labels is a Dictionary<string, string> written as a JSON object. An empty
                // dictionary writes "labels":{}, a null one is omitted, and each key is written as
                // a property name of that object.
                var property14Info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.LiveClientSetup),
                    Converter = null,
                    Getter = static obj => ((global::Google.GenAI.Types.LiveClientSetup)obj).Labels,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientSetup)obj).Labels = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Labels",
                    JsonPropertyName = "labels",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientSetup).GetProperty("Labels", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.Dictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
                };
                // Slot 14 is the last index of the fifteen-element array. After this, every slot
                // from 0 through 14 holds a JsonPropertyInfo.
                properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    property14Info);
                // The array is returned in slot order, Model first and Labels last. The caller
                // gets exactly the fifteen members listed here and no others for LiveClientSetup.
                return properties;
            }
    }
}
