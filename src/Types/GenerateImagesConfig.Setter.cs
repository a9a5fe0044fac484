namespace Google.GenAI.Types {
  public partial class GenerateImagesConfig {
    /// <summary>
    /// The value a setter stores: the incoming one.
    /// </summary>
    private static T ConvertSetter<T>(T value, T current) {
      return value;
    }
  }
}
