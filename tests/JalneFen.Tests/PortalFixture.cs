using System;
using System.Collections.Generic;
using System.ServiceModel;
using Xunit;

namespace JalneFen.Tests
{
    /// <summary>Opens the stand-in portal's hosts once for the tests of the "Portal" collection.</summary>
    public sealed class PortalFixture : IDisposable
    {
        public readonly List<ServiceHost> Hosts = DealerPortal.Program.Open();

        public void Dispose()
        {
            foreach (ServiceHost host in Hosts)
                host.Abort();
        }
    }

    [CollectionDefinition("Portal")]
    public class PortalCollection : ICollectionFixture<PortalFixture> { }
}
