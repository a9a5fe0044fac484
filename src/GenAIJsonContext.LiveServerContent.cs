/*
 * Supplies the System.Text.Json property metadata for LiveServerContent, so the partial serializer
 * context can read and write that type from a prebuilt property list. One method builds a
 * JsonPropertyInfo per property, pairing a camelCase JSON name with static getter and setter
 * lambdas that cast the boxed object back to LiveServerContent. Every entry skips its property
 * when writing if the value is null. Every entry also leaves Converter null, so the converter for
 * the property's own type is taken from the options passed in. The reflection lookup behind
 * attribute data sits inside a factory delegate and runs only when that delegate is invoked.
 */
using Type = System.Type;
using Google.GenAI.Types;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds a fresh array on each call, using the given options to resolve each property's
        /// type metadata and converter. The order of the entries is the order used for the
        /// properties unless some other ordering is applied, so inserting an entry in the middle
        /// changes where that property appears in the written JSON.
        /// </summary>
        private static JsonPropertyInfo[] LiveServerContentPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of assignments below. An extra slot would stay
            // null, and an extra assignment would throw IndexOutOfRangeException when the metadata
            // is built.
            JsonPropertyInfo[] props = new JsonPropertyInfo[12];
            // The getter and setter lambdas are static and capture nothing, and they cast without
            // a check. Handing them an object that is not a LiveServerContent throws
            // InvalidCastException. With WhenWritingNull, a ModelTurn that was never set produces
            // no "modelTurn" key at all, rather than "modelTurn": null. The attribute factory
            // looks the property up by name, by return type Content and by an empty parameter
            // list, which excludes indexers. GetProperty returns null if nothing matches.
            props[0] = JsonMetadataServices.CreatePropertyInfo<Content>(options, new JsonPropertyInfoValues<Content>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).ModelTurn,
                Setter = static (obj, value) => ((LiveServerContent)obj).ModelTurn = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "ModelTurn", JsonPropertyName = "modelTurn",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("ModelTurn", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Content), Array.Empty<Type>(), null),
            });
            // Because the type is bool? rather than bool, three states survive a round trip. True
            // and false are both written, while null is dropped. A message without "turnComplete"
            // therefore reads back as null, not false.
            props[1] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).TurnComplete,
                Setter = static (obj, value) => ((LiveServerContent)obj).TurnComplete = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "TurnComplete", JsonPropertyName = "turnComplete",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("TurnComplete", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool?), Array.Empty<Type>(), null),
            });
            // Same nullable-flag pattern as TurnComplete. An Interrupted value of false is still
            // written as "interrupted": false, because only null is suppressed by the ignore
            // condition.
            props[2] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).Interrupted,
                Setter = static (obj, value) => ((LiveServerContent)obj).Interrupted = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "Interrupted", JsonPropertyName = "interrupted",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("Interrupted", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool?), Array.Empty<Type>(), null),
            });
            // GroundingMetadata is a nested object, so its own type metadata is resolved through
            // the options when this entry is created. The CLR property name and its type name are
            // the same here, and the reflection lookup still matches on both the name string and
            // the return type.
            props[3] = JsonMetadataServices.CreatePropertyInfo<GroundingMetadata>(options, new JsonPropertyInfoValues<GroundingMetadata>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).GroundingMetadata,
                Setter = static (obj, value) => ((LiveServerContent)obj).GroundingMetadata = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "GroundingMetadata", JsonPropertyName = "groundingMetadata",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("GroundingMetadata", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(GroundingMetadata), Array.Empty<Type>(), null),
            });
            // A nullable flag like the other bool? entries. PropertyName must match the C#
            // property exactly, because the attribute factory passes that string to GetProperty,
            // and a rename there without a rename here makes the lookup return null.
            props[4] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).GenerationComplete,
                Setter = static (obj, value) => ((LiveServerContent)obj).GenerationComplete = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "GenerationComplete", JsonPropertyName = "generationComplete",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("GenerationComplete", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool?), Array.Empty<Type>(), null),
            });
            // InputTranscription, OutputTranscription and InterimInputTranscription all use the
            // Transcription type, so the same converter serves all three entries. They differ only
            // in accessors and JSON names. Mixing up a getter and a JSON name between them would
            // swap the data silently without any error.
            props[5] = JsonMetadataServices.CreatePropertyInfo<Transcription>(options, new JsonPropertyInfoValues<Transcription>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).InputTranscription,
                Setter = static (obj, value) => ((LiveServerContent)obj).InputTranscription = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "InputTranscription", JsonPropertyName = "inputTranscription",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("InputTranscription", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Transcription), Array.Empty<Type>(), null),
            });
            // Pairs the JSON name "outputTranscription" with the OutputTranscription property. Its
            // null-skip rule and converter resolution match the input transcription entry above.
            props[6] = JsonMetadataServices.CreatePropertyInfo<Transcription>(options, new JsonPropertyInfoValues<Transcription>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).OutputTranscription,
                Setter = static (obj, value) => ((LiveServerContent)obj).OutputTranscription = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "OutputTranscription", JsonPropertyName = "outputTranscription",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("OutputTranscription", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Transcription), Array.Empty<Type>(), null),
            });
            // Another nested object entry. When UrlContextMetadata is null it is left out of the
            // output, and when the key is missing on read the setter is not called, so the
            // property keeps whatever value the constructed object gave it.
            props[7] = JsonMetadataServices.CreatePropertyInfo<UrlContextMetadata>(options, new JsonPropertyInfoValues<UrlContextMetadata>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).UrlContextMetadata,
                Setter = static (obj, value) => ((LiveServerContent)obj).UrlContextMetadata = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "UrlContextMetadata", JsonPropertyName = "urlContextMetadata",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("UrlContextMetadata", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(UrlContextMetadata), Array.Empty<Type>(), null),
            });
            // The type argument is the nullable enum TurnCompleteReason?, and the same type
            // appears in the attribute factory's GetProperty call. If the property were changed to
            // a non-nullable enum, both places would need updating, or the lookup would find no
            // match. How enum values are spelled in JSON depends on the converter that the options
            // supply.
            props[8] = JsonMetadataServices.CreatePropertyInfo<TurnCompleteReason?>(options, new JsonPropertyInfoValues<TurnCompleteReason?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).TurnCompleteReason,
                Setter = static (obj, value) => ((LiveServerContent)obj).TurnCompleteReason = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "TurnCompleteReason", JsonPropertyName = "turnCompleteReason",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("TurnCompleteReason", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(TurnCompleteReason?), Array.Empty<Type>(), null),
            });
            // Another tri-state flag. "waitingForInput": false and an absent key read back
            // differently, as false and null respectively.
            props[9] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).WaitingForInput,
                Setter = static (obj, value) => ((LiveServerContent)obj).WaitingForInput = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "WaitingForInput", JsonPropertyName = "waitingForInput",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("WaitingForInput", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool?), Array.Empty<Type>(), null),
            });
            // Third Transcription-typed entry, mapped to "interimInputTranscription". Its index
            // follows the last four properties, so adding a property requires both a new slot here
            // and a larger array length above.
            props[10] = JsonMetadataServices.CreatePropertyInfo<Transcription>(options, new JsonPropertyInfoValues<Transcription>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).InterimInputTranscription,
                Setter = static (obj, value) => ((LiveServerContent)obj).InterimInputTranscription = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "InterimInputTranscription", JsonPropertyName = "interimInputTranscription",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("InterimInputTranscription", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Transcription), Array.Empty<Type>(), null),
            });
            // The last slot, index 11, matches the array length of 12. InteractionStatus is a
            // nullable type, and its converter is resolved from the options like the others. A
            // null value is omitted on write.
            props[11] = JsonMetadataServices.CreatePropertyInfo<InteractionStatus?>(options, new JsonPropertyInfoValues<InteractionStatus?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false,
                DeclaringType = typeof(LiveServerContent), Converter = null,
                Getter = static obj => ((LiveServerContent)obj).InteractionStatus,
                Setter = static (obj, value) => ((LiveServerContent)obj).InteractionStatus = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false, IsExtensionData = false,
                NumberHandling = default, PropertyName = "InteractionStatus", JsonPropertyName = "interactionStatus",
                AttributeProviderFactory = () => typeof(LiveServerContent).GetProperty("InteractionStatus", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(InteractionStatus?), Array.Empty<Type>(), null),
            });
            // All twelve slots are filled at this point. The caller receives the array as it
            // stands, and no later step here checks it for gaps.
            return props;
        }
    }
}
