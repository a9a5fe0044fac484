// Stand-in for the remote generative-AI REST API: a small local test server,
// NOT the real service. Tuning jobs come from a JSON file; streamed generation
// simply echoes the prompt's words back, a few per request, with continuation tokens.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace StandIn;

public sealed class StandInServer : IDisposable
{
    public const int WordsPerRequest = 2;

    private readonly string _prefix;
    private readonly Dictionary<string, JsonObject> _jobs = new();
    private readonly object _lock = new();
    private readonly HttpListener _listener = new();

    public StandInServer(string host, int port, string jobsFile)
    {
        _prefix = $"http://{host}:{port}/";
        var root = JsonNode.Parse(File.ReadAllText(jobsFile)) as JsonObject
                   ?? throw new InvalidDataException("Jobs file must hold a JSON object.");
        if (root["tuningJobs"] is JsonArray jobs)
        {
            foreach (var job in jobs.OfType<JsonObject>())
            {
                var name = job["name"]?.GetValue<string>()
                           ?? throw new InvalidDataException("Every tuning job needs a \"name\".");
                _jobs[name] = (JsonObject)job.DeepClone();
            }
        }
    }

    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Start()
    {
        _listener.Prefixes.Add(_prefix);
        _listener.Start();
        var loop = new Thread(AcceptLoop) { IsBackground = true, Name = "StandInServer" };
        loop.Start();
    }

    public void Dispose()
    {
        if (_listener.IsListening) _listener.Stop();
        _listener.Close();
    }

    private void AcceptLoop()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = _listener.GetContext(); }
            catch (Exception) { break; } // listener stopped
            ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
        }
    }

    private void Handle(HttpListenerContext ctx)
    {
        try
        {
            Route(ctx);
        }
        catch (Exception ex)
        {
            try { WriteError(ctx.Response, 500, "INTERNAL", ex.Message); } catch { /* client gone */ }
        }
        finally
        {
            try { ctx.Response.Close(); } catch { /* already closed */ }
        }
    }

    private void Route(HttpListenerContext ctx)
    {
        // Path is /{apiVersion}/{rest}; the version may be anything and is dropped.
        var path = Uri.UnescapeDataString(ctx.Request.Url!.AbsolutePath).TrimStart('/');
        var slash = path.IndexOf('/');
        var rest = slash < 0 ? "" : path[(slash + 1)..];
        var method = ctx.Request.HttpMethod;

        // The query string is never read, so this stub answers every streamGenerateContent call as
        // server-sent events; the public API streams events only with alt=sse and otherwise
        // returns a JSON array.
        if (method == "POST" && rest.EndsWith(":streamGenerateContent", StringComparison.Ordinal))
        {
            StreamGenerate(ctx);
            return;
        }
        if (method == "POST" && rest.EndsWith(":cancel", StringComparison.Ordinal))
        {
            var name = rest[..^":cancel".Length];
            bool found;
            lock (_lock)
            {
                found = _jobs.TryGetValue(name, out var job);
                if (found) job!["state"] = "JOB_STATE_CANCELLED";
            }
            if (found) WriteJson(ctx.Response, 200, "{}");
            else WriteError(ctx.Response, 404, "NOT_FOUND", $"Tuning job {name} not found.");
            return;
        }
        if (method == "GET" && rest.Length > 0)
        {
            string? body = null;
            lock (_lock)
            {
                if (_jobs.TryGetValue(rest, out var job)) body = job.ToJsonString();
            }
            if (body != null) WriteJson(ctx.Response, 200, body);
            else WriteError(ctx.Response, 404, "NOT_FOUND", $"Tuning job {rest} not found.");
            return;
        }
        WriteError(ctx.Response, 404, "NOT_FOUND", $"No route for {method} /{path}.");
    }

    private static void StreamGenerate(HttpListenerContext ctx)
    {
        using var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8);
        var request = JsonNode.Parse(reader.ReadToEnd()) as JsonObject ?? new JsonObject();

        var texts = (request["contents"] as JsonArray ?? new JsonArray())
            .OfType<JsonObject>()
            .SelectMany(c => (c["parts"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            .Select(p => p["text"]?.GetValue<string>())
            .Where(t => t != null);
        var words = string.Join(' ', texts)
            .Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            WriteError(ctx.Response, 400, "INVALID_ARGUMENT", "The prompt contains no words.");
            return;
        }

        var start = 0;
        var token = request["config"]?["continuationToken"]?.GetValue<string>();
        if (token != null && !TryDecodeIndex(token, words.Length, out start))
        {
            WriteError(ctx.Response, 400, "INVALID_ARGUMENT", $"Invalid continuation token {token}.");
            return;
        }

        var response = ctx.Response;
        response.StatusCode = 200;
        response.ContentType = "text/event-stream";
        response.SendChunked = true;
        var output = response.OutputStream;

        // A first word of BLOCKED makes this stub answer with only a promptFeedback event carrying
        // blockReason SAFETY; the public service decides blocking with its safety filters, not
        // from a keyword.
        if (words[0] == "BLOCKED")
        {
            WriteEvent(output, new JsonObject { ["promptFeedback"] = new JsonObject { ["blockReason"] = "SAFETY" } });
            return;
        }

        // One event per word; the last event of this request also carries finish data.
        // (A token pointing just past the last word yields a single, empty final event.)
        var end = Math.Min(start + WordsPerRequest, words.Length);
        for (var i = start; i < Math.Max(end, start + 1); i++)
        {
            var parts = new JsonArray();
            if (i < end) parts.Add(new JsonObject { ["text"] = i == words.Length - 1 ? words[i] : words[i] + " " });
            var candidate = new JsonObject
            {
                ["content"] = new JsonObject { ["role"] = "model", ["parts"] = parts },
                ["index"] = 0,
            };
            var chunk = new JsonObject { ["candidates"] = new JsonArray(candidate) };
            if (i >= end - 1)
            {
                candidate["finishReason"] = end < words.Length ? "CONTINUATION" : "STOP";
                if (end < words.Length) candidate["continuationToken"] = EncodeIndex(end);
                // These counts are whitespace-separated words, whereas the public API reports
                // counts from its tokenizer, which usually differ from word counts.
                chunk["usageMetadata"] = new JsonObject
                {
                    ["promptTokenCount"] = words.Length,
                    ["candidatesTokenCount"] = end - start,
                    ["totalTokenCount"] = words.Length + end - start,
                };
            }
            WriteEvent(output, chunk);
        }
    }

    private static string EncodeIndex(int index) =>
        Convert.ToBase64String(Encoding.UTF8.GetBytes(index.ToString()));

    private static bool TryDecodeIndex(string token, int wordCount, out int index)
    {
        index = 0;
        try
        {
            var digits = Encoding.UTF8.GetString(Convert.FromBase64String(token));
            return digits.Length > 0 && digits.All(char.IsAsciiDigit)
                   && int.TryParse(digits, out index) && index <= wordCount;
        }
        catch (FormatException)
        {
            return false;
        }
    }

    private static void WriteEvent(Stream output, JsonNode payload)
    {
        var bytes = Encoding.UTF8.GetBytes($"data: {payload.ToJsonString()}\n\n");
        output.Write(bytes);
        output.Flush();
    }

    private static void WriteJson(HttpListenerResponse response, int status, string body)
    {
        var bytes = Encoding.UTF8.GetBytes(body);
        response.StatusCode = status;
        response.ContentType = "application/json";
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes);
    }

    private static void WriteError(HttpListenerResponse response, int code, string status, string message)
    {
        var error = new JsonObject
        {
            ["error"] = new JsonObject { ["code"] = code, ["message"] = message, ["status"] = status },
        };
        WriteJson(response, code, error.ToJsonString());
    }
}
