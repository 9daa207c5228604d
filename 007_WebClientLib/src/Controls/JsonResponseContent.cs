namespace WebClientLib.Controls
{
    /// <summary>
    /// The service's JSON answer as the client reads it: the login status and token of a login,
    /// the name of a created project.
    /// </summary>
    public class JsonResponseContent
    {
        public LOGINSTATUS LOGINSTATUS { get; set; }
        public string accessTokens { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Outcome of a login; success is "true" or "false", DisplayErrorMessage says why a login was refused.
    /// </summary>
    public class LOGINSTATUS
    {
        public string success { get; set; }
        public string DisplayErrorMessage { get; set; }
    }
}
