using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for the <see cref="Image"/> of a <see cref="VideoGenerationMask"/>: the image is
  /// read and written with its own metadata from the options.
  /// </summary>
  public class VideoGenerationMaskImageConverter : JsonConverter<Image> {
    public override Image Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      return (Image)JsonSerializer.Deserialize(ref reader, options.GetTypeInfo(typeof(Image)));
    }

    public override void Write(Utf8JsonWriter writer, Image value, JsonSerializerOptions options) {
      JsonSerializer.Serialize(writer, value, options.GetTypeInfo(typeof(Image)));
    }
  }
}
