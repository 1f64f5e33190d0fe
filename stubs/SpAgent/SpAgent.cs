// Stand-in for the licence engine and its licence server, which cannot be had here. It grants
// nothing: every feature check throws NotLicensedException, and no key, file, setting, date or
// switch changes that.
using System;
using System.Collections.Generic;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>
        /// The stand-in keeps no licence stores, so there is nothing to prepare.
        /// </summary>
        public void VerifyStoresInitialized()
        {
        }
    }

    public class DistributedLicensing
    {
        /// <summary>
        /// The selector is shown the features the server can hand out (none) and every feature it
        /// asks for is refused.
        /// </summary>
        public void Acquire(Func<IEnumerable<string>, string[]> selectFeatures)
        {
            foreach (string feature in selectFeatures(Array.Empty<string>()))
            {
                throw new Execution.NotLicensedException("Feature " + feature + " is not licensed.");
            }
        }
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message)
        {
        }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Refuses every feature: the protected method is never run.
        /// </summary>
        public static object ExecuteMethod(object instance, string featureId, string productId,
            object[] parameterValues, Type[] parameterTypes, Type returnType)
        {
            throw new Sp.Agent.Execution.NotLicensedException("Feature " + featureId + " is not licensed.");
        }
    }
}
