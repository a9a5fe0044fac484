/*
 * Supplies System.Text.Json source-generation metadata for the PreferenceOptimizationDataStats
 * type as part of the GenAIJsonContext serializer context. One static method builds ten property
 * descriptors. Each descriptor pairs a CLR property with its camelCase JSON key, strongly typed
 * getter and setter delegates, and an optional custom converter. Each descriptor then becomes a
 * JsonPropertyInfo bound to the supplied options. The integer-valued members use string-to-long
 * converters instead of default number handling, while the list, string and nested distribution
 * members leave converter choice to the options. Every property is skipped on write when null, so
 * a partly filled stats object produces JSON containing only its set fields.
 */
namespace Google.GenAI
{
	using System.Collections.Generic;
	using System.Text.Json.Nodes;
	using System.Text.Json.Serialization.Metadata;
	using global::System.Text.Json;
	using global::System.Text.Json.Serialization;

	internal partial class GenAIJsonContext : JsonSerializerContext
	{
		/// <summary>
		/// Takes the JsonSerializerOptions the context is bound to. Every converter lookup and
		/// CreatePropertyInfo call below uses these same options, so the descriptors built here
		/// belong to that options instance. The result is the type's full property list, ordered by
		/// array index, which is the order the metadata presents them in.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PreferenceOptimizationDataStatsPropInit(global::System.Text.Json.JsonSerializerOptions options)
		{
			// The length must equal the number of descriptors assigned below. Adding an eleventh
			// property without growing this array throws IndexOutOfRangeException at the new
			// assignment.
			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

			// This member is typed List<long>. The converter returned by ExpandConverter is cast
			// to JsonConverter<List<long>>, so it must have exactly that generic type, or
			// initialisation fails with InvalidCastException before any JSON is read.
			var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<long>>
			{
				// These flags describe a public, non-virtual instance property rather than a
				// field. It is not marked for JsonInclude and does not collect extension data. The
				// same shape repeats for all ten entries.
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Collections.Generic.List<long>>)ExpandConverter(typeof(global::System.Collections.Generic.List<long>), new global::Google.GenAI.Serialization.StringToNullableLongListConverter(), options, true),
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).DroppedExampleIndices,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).DroppedExampleIndices = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "DroppedExampleIndices",
				JsonPropertyName = "droppedExampleIndices",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("DroppedExampleIndices", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<long>), global::System.Array.Empty<global::System.Type>(), null),
			};
			// CreatePropertyInfo turns the plain values record into a live JsonPropertyInfo tied
			// to these options. The slot index fixes where this property sits in the returned
			// list.
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

			// No converter is set here, so the options resolve the converter for List<string> by
			// type. A null list is left out on write because of WhenWritingNull.
			var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<string>>
			{
				// The AttributeProviderFactory in each entry finds its property by name, binding
				// flags and exact return type, with no index parameters. If the property is
				// renamed or retyped without updating that string and type, GetProperty returns
				// null and no attributes are found for it.
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = null,
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).DroppedExampleReasons,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).DroppedExampleReasons = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "DroppedExampleReasons",
				JsonPropertyName = "droppedExampleReasons",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("DroppedExampleReasons", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<string>), global::System.Array.Empty<global::System.Type>(), null),
			};
			// On read, the key droppedExampleReasons is matched against JSON object names. Whether
			// keys that differ only in case still match depends on the options'
			// PropertyNameCaseInsensitive setting, not on this descriptor.
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

			// This is the first of four DatasetDistribution members, at indices 2, 3, 8 and 9.
			// Each leaves Converter null, so the nested object is read and written with whatever
			// metadata the options provide for DatasetDistribution.
			var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.DatasetDistribution>
			{
				// Getter and setter lambdas in every entry are static and cast the untyped object
				// to PreferenceOptimizationDataStats. This avoids closures, but they throw
				// InvalidCastException if handed an object of any other type.
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = null,
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).ScoreVariancePerExampleDistribution,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).ScoreVariancePerExampleDistribution = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "ScoreVariancePerExampleDistribution",
				JsonPropertyName = "scoreVariancePerExampleDistribution",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("ScoreVariancePerExampleDistribution", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.DatasetDistribution), global::System.Array.Empty<global::System.Type>(), null),
			};
			// Stored at index 2. ScoresDistribution follows at index 3.
			properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

			// Same type and settings as the previous entry; only the names and accessor targets
			// differ.
			var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.DatasetDistribution>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = null,
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).ScoresDistribution,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).ScoresDistribution = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "ScoresDistribution",
				JsonPropertyName = "scoresDistribution",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("ScoresDistribution", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.DatasetDistribution), global::System.Array.Empty<global::System.Type>(), null),
			};
			// After this slot, indices 0 to 3 hold the two lists and the first two distributions.
			properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

			// This is the first of three Nullable<long> counts, at indices 4, 5 and 6. Each entry
			// wraps its own new StringToNullableLongConverter with
			// GetConverterForNullableProperty<long> rather than sharing one instance. Changing one
			// entry's converter therefore leaves the other two untouched.
			var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
			{
				// NumberHandling stays default, so this descriptor adds no per-property number
				// handling of its own. Reading and writing of the value are left to the converter
				// supplied here.
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = GetConverterForNullableProperty<long>(new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).TotalBillableTokenCount,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).TotalBillableTokenCount = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "TotalBillableTokenCount",
				JsonPropertyName = "totalBillableTokenCount",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("TotalBillableTokenCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<long>), global::System.Array.Empty<global::System.Type>(), null),
			};
			// Example: if TotalBillableTokenCount is null and TuningStepCount is 5,
			// WhenWritingNull drops totalBillableTokenCount from the output entirely instead of
			// writing a JSON null, while tuningStepCount is still written.
			properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

			// Same converter pattern as TotalBillableTokenCount, applied to the example count.
			var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = GetConverterForNullableProperty<long>(new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).TuningDatasetExampleCount,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).TuningDatasetExampleCount = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "TuningDatasetExampleCount",
				JsonPropertyName = "tuningDatasetExampleCount",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("TuningDatasetExampleCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<long>), global::System.Array.Empty<global::System.Type>(), null),
			};
			// Index 5. The three count entries must stay at distinct indices, or a later
			// assignment silently replaces an earlier descriptor and that property disappears from
			// the metadata.
			properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

			// Step count, with the same nullable-long converter setup as the two counts before it.
			var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = GetConverterForNullableProperty<long>(new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).TuningStepCount,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).TuningStepCount = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "TuningStepCount",
				JsonPropertyName = "tuningStepCount",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("TuningStepCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<long>), global::System.Array.Empty<global::System.Type>(), null),
			};
			// Index 6 closes the run of nullable counts.
			properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

			// A list of GeminiPreferenceExample items. With Converter null, both the list and its
			// elements are handled by whatever the options resolve for those types, so the JSON
			// shape of each example comes from that element type's own metadata.
			var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.GeminiPreferenceExample>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = null,
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).UserDatasetExamples,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).UserDatasetExamples = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "UserDatasetExamples",
				JsonPropertyName = "userDatasetExamples",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("UserDatasetExamples", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.GeminiPreferenceExample>), global::System.Array.Empty<global::System.Type>(), null),
			};
			// Index 7. The two token distributions that follow fill the last two slots.
			properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

			// Input token distribution, with the same DatasetDistribution settings as indices 2
			// and 3.
			var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.DatasetDistribution>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = null,
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).UserInputTokenDistribution,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).UserInputTokenDistribution = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "UserInputTokenDistribution",
				JsonPropertyName = "userInputTokenDistribution",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("UserInputTokenDistribution", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.DatasetDistribution), global::System.Array.Empty<global::System.Type>(), null),
			};
			properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

			// Output token distribution, the last descriptor built.
			var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.DatasetDistribution>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats),
				Converter = null,
				Getter = static (obj) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).UserOutputTokenDistribution,
				Setter = static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationDataStats)obj).UserOutputTokenDistribution = value,
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "UserOutputTokenDistribution",
				JsonPropertyName = "userOutputTokenDistribution",
				AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetProperty("UserOutputTokenDistribution", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.DatasetDistribution), global::System.Array.Empty<global::System.Type>(), null),
			};
			// Index 9 is the last valid slot of the ten-element array, so every slot is filled
			// before the return.
			properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

			// Returns the array directly. Each call builds fresh descriptors and new converter
			// instances rather than reusing earlier ones.
			return properties;
		}
	}
}
