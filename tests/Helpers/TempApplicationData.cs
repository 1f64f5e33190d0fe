using System;
using System.IO;

namespace DraneNex.Tests.Helpers
{
    /// <summary>
    /// Points the roaming application data folder at a new temporary folder for one test, through
    /// XDG_CONFIG_HOME, and removes it afterwards.
    /// </summary>
    public abstract class TempApplicationData : IDisposable
    {
        private readonly string _previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        protected TempApplicationData()
        {
            Root = Path.Combine(Path.GetTempPath(), "dranenex-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
        }

        protected string Root { get; }

        public virtual void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _previous);
            Directory.Delete(Root, true);
        }
    }
}
