// Stand-in for Windows service control (System.ServiceProcess.ServiceController), which Mono does
// not implement. Each service is a file <name>.service in the folder named by the environment
// variable JALTAVEX_SERVICES_DIR: first line its status (Running, Stopped), second line its start
// mode (Automatic when absent). Start and Stop change the file and append "service start|stop
// <name>" to the file $JALTAVEX_CALLS_LOG (else calls.log in that folder).
using System.IO;
using System.Linq;
using System.Threading;

namespace System.ServiceProcess
{
    /// <summary>
    /// Imitates Windows service control with one state file per service, which every property reads
    /// afresh and Start and Stop rewrite.
    /// </summary>
    public enum ServiceControllerStatus { Stopped = 1, StartPending, StopPending, Running, ContinuePending, PausePending, Paused }

    public enum ServiceStartMode { Boot, System, Automatic, Manual, Disabled }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message) { }
    }

    public class ServiceController : IDisposable
    {
        private static string Folder => Environment.GetEnvironmentVariable("JALTAVEX_SERVICES_DIR") ?? "";

        private static readonly object CallsLock = new object();
        private readonly string _name;

        public ServiceController(string name)
        {
            _name = name;
        }

        public string ServiceName => Path.GetFileNameWithoutExtension(StateFile(false) ?? _name);

        public ServiceControllerStatus Status => (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), Line(0, null));

        public ServiceStartMode StartType => (ServiceStartMode)Enum.Parse(typeof(ServiceStartMode), Line(1, "Automatic"));

        public static ServiceController[] GetServices()
        {
            return Directory.Exists(Folder)
                ? Directory.GetFiles(Folder, "*.service").Select(f => new ServiceController(Path.GetFileNameWithoutExtension(f))).ToArray()
                : new ServiceController[0];
        }

        /// <summary>
        /// Start and Stop set the final status at once, with no pending state, and throw nothing
        /// when the service is already in it, unlike Windows' ServiceController, which only sends
        /// the request and then throws InvalidOperationException.
        /// </summary>
        public void Start() => SetStatus("start", ServiceControllerStatus.Running);

        public void Stop() => SetStatus("stop", ServiceControllerStatus.Stopped);

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            var start = DateTime.UtcNow;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow - start > timeout)
                {
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                }
                Thread.Sleep(250);
            }
        }

        public void Dispose() { }

        private string StateFile(bool mustExist)
        {
            var file = Directory.Exists(Folder)
                ? Directory.GetFiles(Folder, "*.service").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), _name, StringComparison.OrdinalIgnoreCase))
                : null;
            if (file == null && mustExist)
            {
                throw new InvalidOperationException($"Service {_name} was not found on computer '.'.");
            }
            return file;
        }

        private string Line(int index, string missing)
        {
            var lines = File.ReadAllLines(StateFile(true));
            return lines.Length > index && lines[index].Trim() != "" ? lines[index].Trim() : missing;
        }

        private void SetStatus(string verb, ServiceControllerStatus status)
        {
            var file = StateFile(true);
            var lines = File.ReadAllLines(file).ToList();
            if (lines.Count == 0) lines.Add("");
            lines[0] = status.ToString();
            File.WriteAllLines(file, lines);
            lock (CallsLock)
            {
                File.AppendAllText(Environment.GetEnvironmentVariable("JALTAVEX_CALLS_LOG") ?? Path.Combine(Folder, "calls.log"), $"service {verb} {ServiceName}{Environment.NewLine}");
            }
        }
    }
}
