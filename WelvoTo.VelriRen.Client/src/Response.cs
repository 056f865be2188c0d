namespace WelvoTo.VelriRen.Client
{
    /// <summary>
    /// What the service answered: the HTTP status code and the body text.
    /// </summary>
    public class Response
    {
        public int StatusCode { get; }
        public string Content { get; }

        public Response(int statusCode, string content)
        {
            StatusCode = statusCode;
            Content = content;
        }
    }
}
