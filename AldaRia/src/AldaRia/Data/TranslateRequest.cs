/*
 * Plain settable bag of one request's values: apitype, spraakmaal, host, port and text, plus
 * respJson and resp_eop strings.
 */
namespace AldaRia.Data
{
    public class TranslateRequest
    {
        public Apitype apitype { get; set; }
        public string spraakmaal { get; set; }
        public string host { get; set; }
        public string port { get; set; }
        public string text { get; set; }
        public string respJson { get; set; }
        public string resp_eop { get; set; }
    }
}
