/*
 * Defines what kind of object a call returns, and a result struct carrying that object or a
 * redirect URL with an error code and message. Each constructor sets every field and picks ErrCode
 * and ObjectType from its arguments. The single-string constructor yields RedirectURL with code 0;
 * the others yield NormalDataSet with code 0, 1 or the given code.
 */
using System;

namespace Core.Mes.IBaseInterface
{
    /// <summary>
    /// 返回一般对象时的高效返回类型
    /// </summary>
    [Serializable]
    public enum ReturnObjectType
    {
        /// <summary>
        /// 普通DataSet，返回的将是一个普通的DataSet对象
        /// </summary>
        NormalDataSet = 0x1,

        /// <summary>
        /// 返回一个URL
        /// </summary>
        RedirectURL = 0x2,

        /// <summary>
        /// 返回一个文件的位置
        /// </summary>
        FileAddress = 0x3
    }

    /// <summary>
    /// 返回一般对象结构[ DataSet ]
    ///  可指定返回信息和错误信息，以及Redirect的信息
    /// </summary>
    [Serializable]
    public struct ReturnObjectEx
    {
        public int ErrCode;
        public string ErrMessage;
        public object RealObject;
        public string ReDirectURL;
        public ReturnObjectType ObjectType;
        /// <summary>
        /// No constructor sets this to anything but null; it must be assigned afterward.
        /// </summary>
        public System.Data.DataSet RealDataSet;

        public ReturnObjectEx(object RealObject)
        {
            this.RealObject = RealObject;
            ErrCode = 0;
            ErrMessage = "";
            ReDirectURL = "";
            RealDataSet = null;
            ObjectType = ReturnObjectType.NormalDataSet;
        }

        /// <summary>
        /// A string argument binds to this overload rather than the object one, so passing a string
        /// as the returned object produces a redirect; cast it to object to get a NormalDataSet
        /// result.
        /// </summary>
        public ReturnObjectEx(string ReDirectTo)
        {
            RealObject = null;
            ErrCode = 0;
            ErrMessage = "";
            RealDataSet = null;
            ReDirectURL = ReDirectTo;
            ObjectType = ReturnObjectType.RedirectURL;
        }

        /// <summary>
        /// ErrCode is fixed at 1 whenever only a message is given.
        /// </summary>
        public ReturnObjectEx(object RealObject, string ErrMessage)
        {
            this.RealObject = RealObject;
            this.ErrCode = 1;
            this.ErrMessage = ErrMessage;
            RealDataSet = null;
            ReDirectURL = "";
            ObjectType = ReturnObjectType.NormalDataSet;
        }

        public ReturnObjectEx(object RealObject, int ErrCode)
        {
            this.RealObject = RealObject;
            this.ErrCode = ErrCode;
            ErrMessage = "";
            ReDirectURL = "";
            RealDataSet = null;
            ObjectType = ReturnObjectType.NormalDataSet;
        }

        public ReturnObjectEx(object RealObject, int ErrCode, string ErrMessage)
        {
            this.RealObject = RealObject;
            this.ErrCode = ErrCode;
            this.ErrMessage = ErrMessage;
            ReDirectURL = "";
            RealDataSet = null;
            ObjectType = ReturnObjectType.NormalDataSet;
        }

    }
}
