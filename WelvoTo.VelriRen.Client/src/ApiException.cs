using System;

namespace WelvoTo.VelriRen.Client
{
    /// <summary>
    /// An error found before a request is sent, with its HTTP-like status code.
    /// </summary>
    public class ApiException : Exception
    {
        public int ErrorCode { get; }

        public ApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
