using static Google.GenAI.Factories;

namespace Google.GenAI.Types {
  public partial class GenerationConfigThinkingConfig {
    // Always the full GenerationConfigThinkingConfig even on Gemini
    // OpenAI compatibility instead uses a subset
    public static GenerationConfigThinkingConfig FromThinkingConfig(ThinkingConfig tcfg) {
      // Copies every thinking field as is; a null ThinkingBudget stays null and is omitted from
      // the JSON because the serialization context skips nulls. A null tcfg throws a
      // NullReferenceException here.
      return new GenerationConfigThinkingConfig() {
        IncludeThoughts = tcfg.IncludeThoughts,
        // Only applies to Vertex
        ThinkingBudget = tcfg.ThinkingBudget ?? null,
        ThinkingLevel = tcfg.ThinkingLevel,
        MediaResolution = tcfg.MediaResolution
      };
    }
  }
}
