/*
 * Receives HttpHelper's response text, or null when the request reported an error.
 */
namespace Framework
{
    public delegate void HttpRequestCallback(string response);
}
