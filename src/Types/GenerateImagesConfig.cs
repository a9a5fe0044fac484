using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Google.GenAI.Converters;
namespace Google.GenAI.Types
{
    public partial class GenerateImagesConfig
    {

        /// <summary>
        /// Cloud Storage URI used to store the generated images.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string OutputGcsUri
        {
            // The property is marked JsonIgnore, so System.Text.Json skips it during default
            // serialization. Any JSON for this setting has to be built from the value together
            // with its Modified flag.
            get => _outputGcsUri;
            set
            {
                // The flag is raised on every assignment, including one that stores null or
                // repeats the current value. This lets callers tell "explicitly set to null" apart
                // from "never touched", which the nullable value alone cannot show.
                _outputGcsUri = ConvertSetter(value, _outputGcsUri);
                // Nothing in this class ever resets the flag to false. Once assigned, a property
                // stays marked as modified for the life of the instance, even if it is later set
                // back to null.
                _outputGcsUriModified = true;
            }
        }

        /// <summary>
        /// Whether OutputGcsUri has been set.
        /// </summary>
        [JsonIgnore]
        public bool OutputGcsUriModified => _outputGcsUriModified;

        private string _outputGcsUri;
        /// <summary>
        /// This is false on a new instance and becomes true only through the OutputGcsUri setter.
        /// </summary>
        private bool _outputGcsUriModified;

        /// <summary>
        /// Description of what to discourage in the generated images.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string NegativePrompt
        {
            // Every property in this class follows the same pattern: a private field, a Modified
            // flag, and a setter that runs ConvertSetter and then raises the flag.
            get => _negativePrompt;
            set
            {
                _negativePrompt = ConvertSetter(value, _negativePrompt);
                _negativePromptModified = true;
            }
        }

        /// <summary>
        /// Whether NegativePrompt has been set.
        /// </summary>
        [JsonIgnore]
        public bool NegativePromptModified => _negativePromptModified;

        private string _negativePrompt;
        private bool _negativePromptModified;

        /// <summary>
        /// The number of images to generate.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<double>))]
        public double? NumberOfImages
        {
            // The count is a nullable double rather than an int. A null value with
            // NumberOfImagesModified false means the count was never given.
            get => _numberOfImages;
            set
            {
                // ConvertSetter receives both the incoming value and the stored one. The result
                // replaces the stored value before the flag is raised, so a throwing conversion
                // leaves both the value and the flag unchanged.
                _numberOfImages = ConvertSetter(value, _numberOfImages);
                _numberOfImagesModified = true;
            }
        }

        /// <summary>
        /// Whether NumberOfImages has been set.
        /// </summary>
        [JsonIgnore]
        public bool NumberOfImagesModified => _numberOfImagesModified;

        /// <summary>
        /// A null count with the flag true means null was assigned explicitly.
        /// </summary>
        private double? _numberOfImages;
        private bool _numberOfImagesModified;

        /// <summary>
        /// The aspect ratio for the generated image. 1:1 (default), 3:4, 4:3, 9:16, or 16:9
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string AspectRatio
        {
            get => _aspectRatio;
            set
            {
                // The aspect ratio is kept as a free string. Values outside the ratios listed in
                // the summary are not rejected here.
                _aspectRatio = ConvertSetter(value, _aspectRatio);
                _aspectRatioModified = true;
            }
        }

        /// <summary>
        /// Whether AspectRatio has been set.
        /// </summary>
        [JsonIgnore]
        public bool AspectRatioModified => _aspectRatioModified;

        private string _aspectRatio;
        private bool _aspectRatioModified;

        /// <summary>
        /// Controls how much the model adheres to the text prompt. Large
        /// values increase output and prompt alignment, but may compromise image quality.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<double>))]
        public double? GuidanceScale
        {
            get => _guidanceScale;
            set
            {
                // No range check is applied here. Any double, or null, is stored as given.
                _guidanceScale = ConvertSetter(value, _guidanceScale);
                _guidanceScaleModified = true;
            }
        }

        /// <summary>
        /// Whether GuidanceScale has been set.
        /// </summary>
        [JsonIgnore]
        public bool GuidanceScaleModified => _guidanceScaleModified;

        private double? _guidanceScale;
        private bool _guidanceScaleModified;

        /// <summary>
        /// OutputOptionsMimeType and OutputMimeType are separate fields, each with its own flag.
        /// Setting one never changes the other or its flag.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string OutputOptionsMimeType
        {
            get => _outputOptionsMimeType;
            set
            {
                _outputOptionsMimeType = ConvertSetter(value, _outputOptionsMimeType);
                _outputOptionsMimeTypeModified = true;
            }
        }

        /// <summary>
        /// Whether OutputOptionsMimeType has been set.
        /// </summary>
        [JsonIgnore]
        public bool OutputOptionsMimeTypeModified => _outputOptionsMimeTypeModified;

        private string _outputOptionsMimeType;
        private bool _outputOptionsMimeTypeModified;

        /// <summary>
        /// Whether to add a watermark to the generated images.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<bool>))]
        public bool? AddWatermark
        {
            get => _addWatermark;
            set
            {
                // A null bool? is a third state, distinct from false. Assigning false marks the
                // setting as modified just as true does.
                _addWatermark = ConvertSetter(value, _addWatermark);
                _addWatermarkModified = true;
            }
        }

        /// <summary>
        /// Whether AddWatermark has been set.
        /// </summary>
        [JsonIgnore]
        public bool AddWatermarkModified => _addWatermarkModified;

        private bool? _addWatermark;
        private bool _addWatermarkModified;

        /// <summary>
        /// Whether to use the prompt rewriting logic.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<bool>))]
        public bool? EnhancePrompt
        {
            get => _enhancePrompt;
            set
            {
                _enhancePrompt = ConvertSetter(value, _enhancePrompt);
                _enhancePromptModified = true;
            }
        }

        /// <summary>
        /// Whether EnhancePrompt has been set.
        /// </summary>
        [JsonIgnore]
        public bool EnhancePromptModified => _enhancePromptModified;

        private bool? _enhancePrompt;
        private bool _enhancePromptModified;

        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string PersonGeneration
        {
            get => _personGeneration;
            set
            {
                _personGeneration = ConvertSetter(value, _personGeneration);
                _personGenerationModified = true;
            }
        }

        /// <summary>
        /// Whether PersonGeneration has been set.
        /// </summary>
        [JsonIgnore]
        public bool PersonGenerationModified => _personGenerationModified;

        private string _personGeneration;
        private bool _personGenerationModified;

        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string SafetyFilterLevel
        {
            get => _safetyFilterLevel;
            set
            {
                _safetyFilterLevel = ConvertSetter(value, _safetyFilterLevel);
                _safetyFilterLevelModified = true;
            }
        }

        /// <summary>
        /// As with the other settings, this flag reports only whether SafetyFilterLevel was
        /// assigned, not whether its value is non-null.
        /// </summary>
        [JsonIgnore]
        public bool SafetyFilterLevelModified => _safetyFilterLevelModified;

        private string _safetyFilterLevel;
        private bool _safetyFilterLevelModified;

        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<bool>))]
        public bool? IncludeRaiReason
        {
            get => _includeRaiReason;
            set
            {
                _includeRaiReason = ConvertSetter(value, _includeRaiReason);
                _includeRaiReasonModified = true;
            }
        }

        /// <summary>
        /// Whether IncludeRaiReason has been set.
        /// </summary>
        [JsonIgnore]
        public bool IncludeRaiReasonModified => _includeRaiReasonModified;

        private bool? _includeRaiReason;
        private bool _includeRaiReasonModified;

        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string Language
        {
            get => _language;
            set
            {
                _language = ConvertSetter(value, _language);
                _languageModified = true;
            }
        }

        [JsonIgnore]
        public bool LanguageModified => _languageModified;

        private string _language;
        private bool _languageModified;

        /// <summary>
        /// MIME type of the generated image.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<string>))]
        public string OutputMimeType
        {
            get => _outputMimeType;
            set
            {
                _outputMimeType = ConvertSetter(value, _outputMimeType);
                _outputMimeTypeModified = true;
            }
        }

        /// <summary>
        /// Whether OutputMimeType has been set.
        /// </summary>
        [JsonIgnore]
        public bool OutputMimeTypeModified => _outputMimeTypeModified;

        private string _outputMimeType;
        private bool _outputMimeTypeModified;

        /// <summary>
        /// Compression quality of the generated image (for ``image/jpeg`` only).
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(ValueOrDefaultConverter<double>))]
        public double? OutputCompressionQuality
        {
            get => _outputCompressionQuality;
            set
            {
                // This is stored whatever OutputMimeType holds. The pairing with image/jpeg noted
                // above is not enforced here.
                _outputCompressionQuality = ConvertSetter(value, _outputCompressionQuality);
                _outputCompressionQualityModified = true;
            }
        }

        /// <summary>
        /// Whether OutputCompressionQuality has been set.
        /// </summary>
        [JsonIgnore]
        public bool OutputCompressionQualityModified => _outputCompressionQualityModified;

        private double? _outputCompressionQuality;
        private bool _outputCompressionQualityModified;
    }
}
