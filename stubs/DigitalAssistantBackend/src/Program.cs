// Stand-in for the digital assistant backends: starts the server on 127.0.0.1.
// Port from appsettings.json (Backend:Port) or the command line (--Backend:Port=5091).
namespace DigitalAssistantBackend
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var app = DigitalAssistantBackendHost.Create(args);
            app.Run();
        }
    }
}
