// Stand-in for Zeroconf's ZeroconfResolver and IZeroconfHost: finds the hosts that offer a service
// over mDNS, asking and listening through Makaretu.Dns.Multicast.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Makaretu.Dns;

namespace Zeroconf
{
    public interface IZeroconfHost
    {
        string IPAddress { get; }

        /// <summary>
        /// The host's services, by the protocol asked for.
        /// </summary>
        IReadOnlyDictionary<string, Service> Services { get; }
    }

    public class Service
    {
        internal Service(int port)
        {
            Port = port;
        }

        public int Port { get; }
    }

    public static class ZeroconfResolver
    {
        /// <summary>
        /// Asks for the protocol (e.g. "_name._tcp.local.") and gathers answers for scanTime; when no
        /// host has answered, asks again after retryDelayMilliseconds, up to retries more times.
        /// </summary>
        public static async Task<IReadOnlyList<IZeroconfHost>> ResolveAsync(string protocol, TimeSpan scanTime, int retries, int retryDelayMilliseconds)
        {
            List<ResourceRecord> records = new List<ResourceRecord>();
            using (MulticastService mdns = new MulticastService())
            {
                mdns.AnswerReceived += (sender, e) =>
                {
                    lock (records)
                    {
                        records.AddRange(e.Message.Answers);
                        records.AddRange(e.Message.AdditionalRecords);
                    }
                };
                mdns.NetworkInterfaceDiscovered += (sender, e) => mdns.SendQuery(protocol, type: DnsType.PTR);
                mdns.Start();
                for (int attempt = 0; ; attempt++)
                {
                    await Task.Delay(scanTime);
                    List<IZeroconfHost> hosts;
                    lock (records)
                    {
                        hosts = FindHosts(protocol, records);
                    }
                    if (hosts.Count > 0 || attempt >= retries)
                    {
                        return hosts;
                    }
                    await Task.Delay(retryDelayMilliseconds);
                    mdns.SendQuery(protocol, type: DnsType.PTR);
                }
            }
        }

        /// <summary>
        /// Each service instance that a PTR record names for the protocol, whose SRV record gives
        /// its port and target host, and an A record the target's IPv4 address.
        /// </summary>
        static List<IZeroconfHost> FindHosts(string protocol, List<ResourceRecord> records)
        {
            DomainName service = protocol;
            List<IZeroconfHost> hosts = new List<IZeroconfHost>();
            foreach (DomainName instance in records.OfType<PTRRecord>().Where(r => r.Name == service).Select(r => r.DomainName).Distinct())
            {
                SRVRecord srv = records.OfType<SRVRecord>().FirstOrDefault(r => r.Name == instance);
                ARecord address = srv == null ? null : records.OfType<ARecord>().FirstOrDefault(r => r.Name == srv.Target);
                if (address != null)
                {
                    hosts.Add(new Host(address.Address.ToString(), new Dictionary<string, Service> { { protocol, new Service(srv.Port) } }));
                }
            }
            return hosts;
        }

        class Host : IZeroconfHost
        {
            public Host(string ipAddress, IReadOnlyDictionary<string, Service> services)
            {
                IPAddress = ipAddress;
                Services = services;
            }

            public string IPAddress { get; }

            public IReadOnlyDictionary<string, Service> Services { get; }
        }
    }
}
