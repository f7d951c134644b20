namespace JaldaRo
{
    /// <summary>
    /// The upload server's JSON answer: a status message and the links to the stored file.
    /// </summary>
    public class FileInfo1
    {
        public string Msg { get; set; }
        public UrlList[] Urls { get; set; }
    }
}
