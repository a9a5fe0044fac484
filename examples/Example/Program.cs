// The library's example: given the stand-in server's address, it gets a tuning job, cancels it,
// gets it again, then streams an answer that the server delivers across several requests.
using Google.GenAI;
using Google.GenAI.Types;

string baseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:8080";
var client = new Client(apiKey: "example-key", httpOptions: new HttpOptions { BaseUrl = baseUrl });

const string jobName = "tunedModels/demo-model-1";
TuningJob job = await client.Undocumented.GetTuningJobAsync(jobName);
Console.WriteLine($"got:       {job.Name} {job.State}");
await client.Undocumented.CancelTuningJobAsync(jobName);
Console.WriteLine($"cancelled: {jobName}");
job = await client.Undocumented.GetTuningJobAsync(jobName);
Console.WriteLine($"got:       {job.Name} {job.State}");

var contents = new List<Content> {
  new() { Role = "user", Parts = [new Part { Text = "streams continue across several requests" }] }
};
GenerateContentResponseUsageMetadata? usage = null;
Console.Write("streamed:  ");
await foreach (GenerateContentResponse chunk in client.GenerateContentStream("echo", contents)) {
  Console.Write(chunk.Candidates?[0].Content?.Parts?[0].Text);
  usage = chunk.UsageMetadata ?? usage;
}
Console.WriteLine();
Console.WriteLine(
    $"usage:     prompt {usage?.PromptTokenCount}, candidates {usage?.CandidatesTokenCount}, total {usage?.TotalTokenCount}");
