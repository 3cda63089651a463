// Stand-in for the Epicor server: the service plumbing (Epicor.ServiceModel) that binds an in-process service to a session.
using System;
using Ice.Core;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase
    {
        public Session Session { get; internal set; }
    }

    public abstract class ImplBase<TContract> : ImplBase
    {
        /// <summary>The service address, e.g. "Erp/Proc/PEElecPercCertGen" for Erp.Contracts.PEElecPercCertGenSvcContract.</summary>
        public static string UriPath
        {
            get
            {
                Type contract = typeof(TContract);
                string name = contract.Name.EndsWith("SvcContract") ? contract.Name.Substring(0, contract.Name.Length - "SvcContract".Length) : contract.Name;
                return (contract.Namespace ?? "Erp").Split('.')[0] + "/Proc/" + name;
            }
        }
    }

    public static class WCFServiceSupport
    {
        /// <summary>Creates the in-process service bound to the session; the address must be the service's own.</summary>
        public static T CreateImpl<T>(Session session, string uriPath) where T : ImplBase
        {
            if (session == null)
                throw new ArgumentNullException("session");
            if (session.Disposed)
                throw new ObjectDisposedException("Session");

            for (Type t = typeof(T); t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(ImplBase<>))
                {
                    string expected = (string)t.GetProperty("UriPath").GetValue(null, null);
                    if (!string.Equals(expected, uriPath, StringComparison.OrdinalIgnoreCase))
                        throw new InvalidOperationException("There is no service " + typeof(T).Name + " at '" + uriPath + "' (it is at '" + expected + "').");
                    break;
                }
            }

            T impl = (T)Activator.CreateInstance(typeof(T), true);
            impl.Session = session;
            return impl;
        }
    }
}

namespace Epicor.ServiceModel.Utilities
{
    public enum SpecialFolder
    {
        Reports,
        UserData,
        CompanyData,
        Custom
    }
}
