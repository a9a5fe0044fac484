namespace Google.GenAI.Types;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
/// <summary>
/// Grounding data for one chunk of retrieved context, mapped to JSON by the property names below.
/// Every member is nullable and has no default, so any field missing from the JSON stays null after
/// deserialization. Callers must null-check each field, including CustomMetadata and RagChunk,
/// before use.
/// </summary>
public class GroundingChunkRetrievedContext {
    /// <summary>The URI of the retrieved context.</summary>
    [JsonPropertyName("uri")]
    public string? Uri { get; set; }
    /// <summary>Title of the retrieved context.</summary>
    [JsonPropertyName("title")]
    public string? Title { get; set; }
    /// <summary>Additional context for the retrieved context.</summary>
    [JsonPropertyName("text")]
    public string? Text { get; set; }
    /// <summary>Optional. User-provided metadata about the retrieved context.</summary>
    [JsonPropertyName("customMetadata")]
    public List<GroundingChunkCustomMetadata>? CustomMetadata { get; set; }
    /// <summary>Optional. Name of the `Document` resource, for example `fileSearchStores/123/documents/abc`.</summary>
    [JsonPropertyName("documentName")]
    public string? DocumentName { get; set; }
    /// <summary>Optional. Name of the `FileSearchStore` containing the document, for example `fileSearchStores/123`.</summary>
    [JsonPropertyName("fileSearchStore")]
    public string? FileSearchStore { get; set; }
    /// <summary>Optional. Page number in the source media. One-indexed.</summary>
    [JsonPropertyName("pageNumber")]
    public int? PageNumber { get; set; }
    /// <summary>Optional. Media id where the facts are found.</summary>
    [JsonPropertyName("mediaId")]
    public string? MediaId { get; set; }
    /// <summary>A chunk from context retrieved by the file search tool.</summary>
    [JsonPropertyName("ragChunk")]
    public RagChunk? RagChunk { get; set; }
}
