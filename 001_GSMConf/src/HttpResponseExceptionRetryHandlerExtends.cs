/*
 * An HttpRequestException subtype that adds no members, only the two message-based constructors.
 */
using System;
using System.Net.Http;

public class HttpResponseExceptionRetryHandlerExtends : HttpRequestException
{
    public HttpResponseExceptionRetryHandlerExtends(string message) : base(message)
    {
    }

    public HttpResponseExceptionRetryHandlerExtends(string message, Exception innerException) : base(message, innerException)
    {
    }
}
