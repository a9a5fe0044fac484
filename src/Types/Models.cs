using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using Google.GenAI.Converters;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Google.GenAI.Types;

namespace Google.GenAI.Types {
/// <summary>
/// The data type of a schema value.
/// </summary>

  public enum Type
    {
/// <summary>
/// Not specified, should not be used.
/// </summary>
      [JsonStringEnumMemberName("TYPE_UNSPECIFIED")]
    TYPE_UNSPECIFIED,

/// <summary>
/// OpenAPI string type
/// </summary>
      [JsonStringEnumMemberName("STRING")]
    STRING,

/// <summary>
/// OpenAPI number type
/// </summary>
      [JsonStringEnumMemberName("NUMBER")]
    NUMBER,

/// <summary>
/// OpenAPI integer type
/// </summary>
      [JsonStringEnumMemberName("INTEGER")]
    INTEGER,

/// <summary>
/// OpenAPI boolean type
/// </summary>
      [JsonStringEnumMemberName("BOOLEAN")]
    BOOLEAN,

/// <summary>
/// OpenAPI array type
/// </summary>
      [JsonStringEnumMemberName("ARRAY")]
    ARRAY,

/// <summary>
/// OpenAPI object type
/// </summary>
      [JsonStringEnumMemberName("OBJECT")]
    OBJECT,

/// <summary>
/// OpenAPI null type
/// </summary>
      [JsonStringEnumMemberName("NULL")]
    NULL,
  }


/// <summary>
/// Optional. Rag resource for the request.
/// </summary>

[GeneratedCode("jsonschema2csharp", "0.2.28"), Serializable]
public partial class VertexRagStoreRagResource
{
    /// <summary>
    /// Optional. RagCorpora resource name. Format: `projects/{project}/locations/{location}/ragCorpora/{rag_corpus}`
    /// </summary>
    [JsonPropertyName("ragCorpus")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? RagCorpus {
      get;
      set;
    }

    /// <summary>
    /// Optional. The representation of the rag source. It can be used to filter the search results. The filter expression is a LIST of strings which will be used to search the chunks of different files with `OR` logic. Example: Check Isaac Newton this file or this author. rag_file_ids = [“文件1”,”file-002”]
    /// </summary>
    [JsonPropertyName("ragFileIds")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<string>? RagFileIds {
      get;
      set;
    }
}

/// <summary>
/// A video, given either by its location or by its bytes.
/// </summary>

[GeneratedCode("jsonschema2csharp", "0.2.28"), Serializable]
public partial class Video
{

    /// <summary>
    /// Path to another storage.
    /// </summary>
    [JsonPropertyName("uri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Uri {
      get {
        return this.InternalUri;
      }
      set {
        this.InternalUri = value;
      }
    }

    /// <summary>
    /// Video bytes.
    /// </summary>
    [JsonPropertyName("videoBytes")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public byte[]? VideoBytes {
      get {
        return this.InternalBytes;
      }
      set {
        this.InternalBytes = value;
      }
    }

    /// <summary>
    /// MIME type of the video bytes.
    /// </summary>
    [JsonPropertyName("mimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? MimeType {
      get;
      set;
    }
}

  [JsonConverter(typeof(VideoCompressionQualityConverter))]
  public enum VideoCompressionQuality
    {
/// <summary>
/// Optimized video compression quality.
/// </summary>
      [JsonStringEnumMemberName("OPTIMIZED")]
    OPTIMIZED,

/// <summary>
/// Lossless video compression quality.
/// </summary>
      [JsonStringEnumMemberName("LOSSLESS")]
    LOSSLESS
  }


/// <summary>
/// VideoGenerationMask represents a mask attached to a video to be edited.
/// </summary>

[GeneratedCode("jsonschema2csharp", "0.2.28"), Serializable]
public partial class VideoGenerationMask
{
    /// <summary>
    /// Image mask used for editing a video.
    /// </summary>
    [JsonPropertyName("image")]
    [JsonInclude, JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(VideoGenerationMaskImageConverter))]
    public Image? Image {
      get;
      set;
    }

    /// <summary>
    /// Describes how the mask will be used.
    /// </summary>
    [JsonPropertyName("maskMode")]
    [JsonInclude, JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public VideoGenerationMaskMode? MaskMode {
      get;
      set;
    }
}

  public enum VideoGenerationMaskMode
    {
      [JsonStringEnumMemberName("MASK_MODE_DEFAULT")]
    MASK_MODE_DEFAULT,

      [JsonStringEnumMemberName("MASK_MODE_USER_PROVIDED")]
    MASK_MODE_USER_PROVIDED,

      [JsonStringEnumMemberName("MASK_MODE_DETECTION_BOX")]
    MASK_MODE_DETECTION_BOX,

      [JsonStringEnumMemberName("MASK_MODE_CLASS")]
    MASK_MODE_CLASS,

      [JsonStringEnumMemberName("MASK_MODE_PROMPT")]
    MASK_MODE_PROMPT,

      [JsonStringEnumMemberName("MASK_MODE_SEMANTIC")]
    MASK_MODE_SEMANTIC,

      [JsonStringEnumMemberName("MASK_MODE_INTERACTIVE")]
    MASK_MODE_INTERACTIVE,
  }

}
