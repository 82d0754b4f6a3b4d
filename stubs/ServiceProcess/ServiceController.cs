/*
 * Replacement for System.ServiceProcess under Mono, whose ServiceController.GetServices() throws.
 * The installed services are the names in ITRANSFER_SERVICES, separated by ';'. Each starts
 * Stopped; Start moves it to Running, and the state lasts for the life of the process.
 */
using System;
using System.Collections.Generic;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4
    }

    public class ServiceController
    {
        private static readonly Dictionary<string, ServiceControllerStatus> _states = new Dictionary<string, ServiceControllerStatus>();

        private ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        public ServiceControllerStatus Status
        {
            get { lock (_states) return _states[ServiceName]; }
        }

        public static ServiceController[] GetServices()
        {
            List<ServiceController> services = new List<ServiceController>();
            string names = Environment.GetEnvironmentVariable("ITRANSFER_SERVICES") ?? "";
            foreach (string name in names.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                lock (_states)
                {
                    if (!_states.ContainsKey(name)) _states[name] = ServiceControllerStatus.Stopped;
                }
                services.Add(new ServiceController(name));
            }
            return services.ToArray();
        }

        public void Start()
        {
            lock (_states) _states[ServiceName] = ServiceControllerStatus.Running;
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
            {
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
