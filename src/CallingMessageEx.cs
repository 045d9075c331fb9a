/*
 * Describes a remote call (server, assembly, class, method and arguments) plus transport and
 * redirect settings, and converts it to and from CallingMessage. The constructor fills every
 * setting with a default. ToCallingMessage and FromCallingMessage copy the shared fields across;
 * RedirectLimit and InnerServerRedirect exist only here.
 */
using System;

namespace Core.Mes.IBaseInterface
{
    /// <summary>
    /// 测试RPC功能性[ RemoteCall ]
    /// </summary>
    [Serializable]
    public struct CallingMessageEx
    {
        public string ServerName;
        public string AssemblyName;
        public string ClassName;
        public string MethodName;
        public object[] args;
        public NetWorkTransType TransType;
        public MesServerType ServerType;
        public VisitType visitType;
        public RequestType requestType;
        public int RedirectLimit;
        public bool InnerServerRedirect;

        public CallingMessageEx(string ServerName, string AssemblyName, string ClassName, string MethodName, object[] args)
        {
            this.ServerName = ServerName;
            this.AssemblyName = AssemblyName;
            this.ClassName = ClassName;
            this.MethodName = MethodName;
            this.args = args;

            TransType = NetWorkTransType.Remoting;
            ServerType = MesServerType.IComponentContainServer;
            visitType = VisitType.Method;
            requestType = RequestType.DirectReturn;
            // FromCallingMessage sets this to 0 instead, so the two ways of building this struct
            // start with different limits.
            RedirectLimit = 3;
            InnerServerRedirect = true;
        }

        /// <summary>
        /// RedirectLimit and InnerServerRedirect are not copied, so a round trip through
        /// CallingMessage loses them.
        /// </summary>
        public CallingMessage ToCallingMessage()
        {
            CallingMessage cm = new CallingMessage();

            cm.args = args;
            cm.AssemblyName = AssemblyName;
            cm.ClassName = ClassName;
            cm.MethodName = MethodName;
            cm.requestType = requestType;
            cm.ServerName = ServerName;
            cm.ServerType = ServerType;
            cm.TransType = TransType;
            cm.visitType = visitType;

            return cm;
        }

        /// <summary>
        /// Overwrites every field; the two fields CallingMessage does not carry are reset to 0 and
        /// true.
        /// </summary>
        public void FromCallingMessage(CallingMessage cm)
        {
            args = cm.args;
            AssemblyName = cm.AssemblyName;
            ClassName = cm.ClassName;
            MethodName = cm.MethodName;
            requestType = cm.requestType;
            ServerName = cm.ServerName;
            ServerType = cm.ServerType;
            TransType = cm.TransType;
            visitType = cm.visitType;
            RedirectLimit = 0;
            InnerServerRedirect = true;
        }


    }
}
