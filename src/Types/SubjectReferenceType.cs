/*
 * Enum that always serializes through SubjectReferenceTypeConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(SubjectReferenceTypeConverter))]
  public enum SubjectReferenceType {
  }
}
