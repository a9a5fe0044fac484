// Entry point for the stand-in server (a local test server, not the real service).
// Usage: dotnet run -- HOST PORT JOBS_FILE   e.g. 127.0.0.1 8080 stubs/StandInServer/jobs.json
namespace StandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 3 || !int.TryParse(args[1], out var port))
        {
            Console.Error.WriteLine("Usage: StandInServer HOST PORT JOBS_FILE");
            return 2;
        }

        using var server = new StandInServer(args[0], port, args[2]);
        server.Start();
        Console.WriteLine($"Stand-in server listening on http://{args[0]}:{port}/");

        var stop = new ManualResetEvent(false); // not disposed: ProcessExit may still Set() it
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.Set();
        stop.WaitOne();
        return 0;
    }
}
