// STAND-IN for Microsoft.Web.Administration.ServerManager, the IIS management API (not served, and
// there is no IIS on these machines). Only the members VersionDownloader calls: the sites and
// application pools of the web server and starting/stopping them. This machine runs no IIS, so the
// web server has no sites and no pools; a Site or ApplicationPool made by hand keeps the state it is
// put in by Start/Stop.
using System;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Starting = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Unknown = 4
    }

    public sealed class ServerManager : IDisposable
    {
        public List<Site> Sites { get; } = new List<Site>();

        public List<ApplicationPool> ApplicationPools { get; } = new List<ApplicationPool>();

        public void CommitChanges()
        {
        }

        public void Dispose()
        {
        }
    }

    public sealed class Site
    {
        public string Name { get; set; }

        public ObjectState State { get; private set; } = ObjectState.Started;

        public ObjectState Start() => State = ObjectState.Started;

        public ObjectState Stop() => State = ObjectState.Stopped;
    }

    public sealed class ApplicationPool
    {
        public string Name { get; set; }

        public ObjectState State { get; private set; } = ObjectState.Started;

        public ObjectState Start() => State = ObjectState.Started;

        public ObjectState Stop() => State = ObjectState.Stopped;
    }
}
