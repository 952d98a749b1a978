using System;
using System.IO;
using SqlServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Northwind.Tests
{
    /// <summary>
    /// Points the data framework at a fresh stand-in database for each test.
    /// </summary>
    public abstract class StandInDatabase : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), "northwind-test-" + Guid.NewGuid() + ".db");

        protected StandInDatabase()
        {
            DataHandlerBase.ProviderFactory = SqlServerStandInFactory.Instance;
            DataHandlerBase.ConnectionString = "Data Source=" + _file;
        }

        public void Dispose()
        {
            File.Delete(_file);
        }
    }
}
