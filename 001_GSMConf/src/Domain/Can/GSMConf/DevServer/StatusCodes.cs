using System.ComponentModel;

namespace GSMConf.Domain.Can.GSMConf.DevServer
{
    /// <summary>
    /// Коды ошибок сервера CAN, о которых сообщается их описанием
    /// </summary>
    public enum StatusCodes
    {
        /// <summary>
        /// The values match the HTTP status codes. The Description is the text reported, so 401
        /// reads as the licence not being accepted.
        /// </summary>
        [Description("Bad request")]
        BadRequest = 400,

        [Description("Licence not accepted")]
        Unauthorized = 401,

        [Description("Access denied")]
        Forbidden = 403,

        [Description("Not found")]
        NotFound = 404,

        [Description("Server error")]
        InternalServerError = 500,

        [Description("Server unavailable")]
        ServiceUnavailable = 503
    }
}
