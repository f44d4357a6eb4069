using System;
using System.Configuration;
using StubServer;
using Xunit;

namespace ASUClient.Tests
{
    /// <summary>
    /// Runs the server stand-in in-process on the port of the tests' App.config, seeded from its
    /// data file.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        private readonly RestServer _server;

        public ServerFixture()
        {
            _server = new RestServer(ConfigurationManager.AppSettings["ServerUrl"] + "/", RestServer.DefaultDataPath);
            _server.Start();
        }

        public void Dispose()
        {
            _server.Stop();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
