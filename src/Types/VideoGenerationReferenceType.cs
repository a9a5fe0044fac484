/*
 * Declares the VideoGenerationReferenceType enumeration, with no converter attribute of its own.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public enum VideoGenerationReferenceType {
  }
}
