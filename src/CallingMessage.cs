using System;

namespace Core.Mes.IBaseInterface
{
    /// <summary>
    /// Transport a remote call travels over.
    /// </summary>
    [Serializable]
    public enum NetWorkTransType
    {
        Remoting
    }

    /// <summary>
    /// Kind of MES server a remote call is sent to.
    /// </summary>
    [Serializable]
    public enum MesServerType
    {
        IComponentContainServer
    }

    /// <summary>
    /// What a remote call visits on the target class.
    /// </summary>
    [Serializable]
    public enum VisitType
    {
        Method
    }

    /// <summary>
    /// How the server answers a remote call.
    /// </summary>
    [Serializable]
    public enum RequestType
    {
        DirectReturn
    }

    /// <summary>
    /// Wire form of a remote call, made and read by CallingMessageEx; it carries no redirect settings.
    /// </summary>
    [Serializable]
    public struct CallingMessage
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
    }
}
