/*
 * Describes a file returned by a call: the server holding it, its full name, its size and a task
 * identifier. Values are set only in the constructor and read through getter-only properties.
 */
using System;

namespace Core.Mes.IBaseInterface
{
    [Serializable]
    public class ReturnFileInfo
    {
        private string _serverAddress = "";
        private string _fullFileName = "";
        private int _fileSize = 0;
        private string _taskId = "";

        /// <summary>
        /// Arguments are stored as given, so a null replaces the empty-string default.
        /// </summary>
        public ReturnFileInfo(string _server, string _filename, int _size, string _taskid)
        {
            this._serverAddress = _server;
            this._fullFileName = _filename;
            this._fileSize = _size;
            this._taskId = _taskid;
        }

        public string Server
        {
            get
            {
                return _serverAddress;
            }
        }

        public string FullFileName
        {
            get
            {
                return _fullFileName;
            }
        }

        public int FileSize
        {
            get
            {
                return _fileSize;
            }
        }

        public string TaskID
        {
            get
            {
                return _taskId;
            }
        }
    }

}
