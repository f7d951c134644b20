namespace JaldaRo
{
    /// <summary>
    /// JSON body of a text message sent through the flowzy gateway.
    /// </summary>
    public class FlowzyReqPojo
    {
        public string api_key { get; set; }
        public string message { get; set; }
        public string number { get; set; }
        public string sender { get; set; }
    }

    /// <summary>
    /// JSON body of a media message sent through the flowzy gateway.
    /// </summary>
    public class FlowzyReqMediaPojo : FlowzyReqPojo
    {
        public string url { get; set; }
        public string type { get; set; }
    }
}
