/*
 * Checks that the source-generated GenAIJsonContext reads and writes the SDK types. Each test goes
 * through a JsonTypeInfo taken from the shared default context and then asserts on the wire text
 * or on the values read back. Together the tests pin camelCase names, dropped nulls, byte arrays
 * as base64, enums as wire strings, and counts that arrive as strings or numbers. They also cover
 * hand-written helpers such as FromJson, FromThinkingConfig and the modified-flag setters. The
 * only shared mutable state is Console.Error, which one test swaps out and restores.
 */
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI;
using Google.GenAI.Types;
using Xunit;

namespace Google.GenAI.Tests;

public class SerializationTests {
  /// <summary>
  /// A single static instance; tests only read from it, so their order does not matter.
  /// </summary>
  private static readonly GenAIJsonContext Context = GenAIJsonContext.Default;

  [Fact]
  public void EveryTypeTheContextCreatesResolves() {
    // Takes every non-public instance method whose name starts with Create_ and keeps the first
    // generic argument of its return type, which is T for a JsonTypeInfo<T> return. The result is
    // the set of types the context generates metadata for.
    IEnumerable<System.Type> types = typeof(GenAIJsonContext)
        .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
        .Where(m => m.Name.StartsWith("Create_"))
        .Select(m => m.ReturnType.GetGenericArguments()[0]);
    // A lower bound, so a reflection query that finds nothing fails here instead of letting
    // Assert.All pass on an empty set.
    Assert.True(types.Count() > 600);
    Assert.All(types, t => Assert.NotNull(Context.GetTypeInfo(t)));
  }

  [Fact]
  public void RequestIsWrittenWithCamelCaseNamesAndWithoutNulls() {
    var request = new GenerateContentParameters {
      Model = "echo",
      Contents = [new Content { Role = "user", Parts = [new Part { Text = "hi" }] }],
      Config = new GenerateContentConfig { ContinuationToken = [1, 2] },
    };
    string json = JsonSerializer.Serialize(request, Context.GenerateContentParameters);
    // Reparsing and stripping whitespace makes the check independent of indentation. The expected
    // text shows null members left out, parts written before role, and the bytes 1 and 2 written
    // as the base64 string AQI=.
    Assert.Equal(
        """{"model":"echo","contents":[{"parts":[{"text":"hi"}],"role":"user"}],"config":{"continuationToken":"AQI="}}""",
        JsonDocument.Parse(json).RootElement.GetRawText().Replace(" ", "").Replace("\n", "").Replace("\r", ""));
    // The round trip must also decode the base64 token back into the original two bytes.
    GenerateContentParameters back = JsonSerializer.Deserialize(json, Context.GenerateContentParameters);
    Assert.Equal("hi", back.Contents[0].Parts[0].Text);
    Assert.Equal(new byte[] { 1, 2 }, back.Config.ContinuationToken);
  }

  [Fact]
  public void ResponseIsReadWithItsEnumsAndWrittenBack() {
    // finishReason arrives as its upper-case wire string, and continuationToken as base64 that the
    // next assertions equate to the UTF-8 bytes of "2".
    const string json = """{"candidates":[{"content":{"parts":[{"text":"a"}]},"finishReason":"CONTINUATION","continuationToken":"Mg=="}],"usageMetadata":{"promptTokenCount":3}}""";
    GenerateContentResponse response = JsonSerializer.Deserialize(json, Context.GenerateContentResponse);
    Assert.Equal(FinishReason.Continuation, response.Candidates[0].FinishReason);
    Assert.Equal("2"u8.ToArray(), response.Candidates[0].ContinuationToken);
    Assert.Equal(3, response.UsageMetadata.PromptTokenCount);
    string written = JsonSerializer.Serialize(response, Context.GenerateContentResponse);
    // The expected text has a space after the colon, so this passes only if the context writes
    // indented output.
    Assert.Contains("\"finishReason\": \"CONTINUATION\"", written);
    Assert.DoesNotContain("promptFeedback", written);
    // promptFeedback was absent from the input and stays null, so it must be omitted instead of
    // written as null.
    Assert.DoesNotContain("null", written);
  }

  [Fact]
  public void EndSensitivityTravelsAsItsWireString() {
    // GetTypeInfo returns the non-generic base type, so the result is cast to use the typed
    // Serialize and Deserialize overloads.
    JsonTypeInfo<EndSensitivity> info = (JsonTypeInfo<EndSensitivity>)Context.GetTypeInfo(typeof(EndSensitivity));
    Assert.Equal("\"END_SENSITIVITY_LOW\"", JsonSerializer.Serialize(EndSensitivity.END_SENSITIVITY_LOW, info));
    Assert.Equal(EndSensitivity.END_SENSITIVITY_HIGH, JsonSerializer.Deserialize("\"END_SENSITIVITY_HIGH\"", info));
    // An unknown wire string fails with ArgumentException, not JsonException.
    Assert.Throws<ArgumentException>(() => JsonSerializer.Deserialize("\"END_SENSITIVITY_MEDIUM\"", info));
  }

  [Fact]
  public void CountsAreReadFromStringsAndNumbersAndNullStaysNull() {
    // 9007199254740993 is 2^53 + 1, which a double cannot hold exactly. Given as a string, it
    // checks that long values are parsed without passing through floating point.
    DatasetStats stats = JsonSerializer.Deserialize(
        """{"totalBillableCharacterCount":"123","totalTuningCharacterCount":123,"tuningDatasetExampleCount":null,"droppedExampleIndices":["9007199254740993",4]}""",
        (JsonTypeInfo<DatasetStats>)Context.GetTypeInfo(typeof(DatasetStats)));
    Assert.Equal(123, stats.TotalBillableCharacterCount);
    Assert.Equal(123, stats.TotalTuningCharacterCount);
    Assert.Null(stats.TuningDatasetExampleCount);
    Assert.Equal(new long[] { 9007199254740993, 4 }, stats.DroppedExampleIndices);
  }

  [Fact]
  public void ThinkingConfigIsReadBackAndCopiedFromThinkingConfig() {
    // FromThinkingConfig copies both fields, and the JSON round trip must preserve them.
    var config = GenerationConfigThinkingConfig.FromThinkingConfig(
        new ThinkingConfig { IncludeThoughts = true, ThinkingBudget = 64 });
    string json = JsonSerializer.Serialize(config, Context.GenerationConfigThinkingConfig);
    GenerationConfigThinkingConfig back = JsonSerializer.Deserialize(json, Context.GenerationConfigThinkingConfig);
    Assert.True(back.IncludeThoughts);
    Assert.Equal(64, back.ThinkingBudget);
  }

  [Fact]
  public void ModelConverterReadsAndWritesItsTypeWithoutCallingItself() {
    // AuthToken is read and written through its own converter; a round trip that returns the same
    // Name shows both directions complete.
    JsonTypeInfo<AuthToken> info = (JsonTypeInfo<AuthToken>)Context.GetTypeInfo(typeof(AuthToken));
    string json = JsonSerializer.Serialize(new AuthToken { Name = "auth_tokens/1" }, info);
    Assert.Equal("auth_tokens/1", JsonSerializer.Deserialize(json, info).Name);
    // The unset sdkHttpResponse property must not appear in the written JSON.
    Assert.DoesNotContain("sdkHttpResponse", json);
  }

  [Fact]
  public void ToolCodeExecutionFromJsonGivesNullOnBadJson() {
    // An empty object is valid and yields an instance with no fields set.
    Assert.NotNull(ToolCodeExecution.FromJson("{}"));
    // Console.Error is process-wide, so it is restored in finally even if the assertion fails;
    // otherwise later output would keep going into this StringWriter.
    TextWriter error = Console.Error;
    var printed = new StringWriter();
    Console.SetError(printed);
    try {
      Assert.Null(ToolCodeExecution.FromJson("{not json"));
    } finally {
      Console.SetError(error);
    }
    // Bad JSON is reported on standard error and turned into a null return instead of an
    // exception.
    Assert.Contains("Error deserializing JSON", printed.ToString());
  }

  [Fact]
  public void ImageConfigSetterMarksThePropertyModified() {
    var config = new GenerateImagesConfig();
    // A new config starts with the flag false.
    Assert.False(config.NegativePromptModified);
    // Assigning null still sets the flag, so it records that the setter ran, not that the value is
    // non-null.
    config.NegativePrompt = null;
    Assert.True(config.NegativePromptModified);
    config.NegativePrompt = "blur";
    Assert.Equal("blur", config.NegativePrompt);
  }
}
