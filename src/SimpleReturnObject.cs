/*
 * Carries an error code and message for calls that return no data; a message alone implies code 1,
 * and a code alone leaves the message empty.
 */
using System;

namespace Core.Mes.IBaseInterface
{
    /// <summary>
    /// 简单返回类型，可指定错误码和错误信息
    /// </summary>
    [Serializable]
    public struct SimpleReturnObject
    {
        public int ErrCode;
        public string ErrMessage;

        public SimpleReturnObject(string ErrMessage)
        {
            ErrCode = 1;
            this.ErrMessage = ErrMessage;
        }

        public SimpleReturnObject(int ErrCode)
        {
            this.ErrCode = ErrCode;
            ErrMessage = "";
        }

        public SimpleReturnObject(int ErrCode, string ErrMessage)
        {
            this.ErrCode = ErrCode;
            this.ErrMessage = ErrMessage;
        }

    }
}
