/*
 * Logs each request and response that passes through it at Debug level, bodies included, and
 * returns the response unchanged. It sits in front of the inner handler given to the constructor,
 * so the request is logged before sending and the response after it returns.
 */
using AldaRia;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace AldaRia.Utils
{
    public class HttpLoggingHandler : DelegatingHandler
    {
        public HttpLoggingHandler(HttpMessageHandler innerHandler)
            : base(innerHandler)
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            ThisAddIn.logger.Debug("Request:");
            ThisAddIn.logger.Debug(request.ToString());
            if (request.Content != null)
            {
                // ReadAsStringAsync buffers the content, so the body can still be sent or read
                // after it is logged.
                var sv = await request.Content.ReadAsStringAsync();
                ThisAddIn.logger.Debug(sv);
            }

            var response = await base.SendAsync(request, cancellationToken);

            ThisAddIn.logger.Debug("Response:");
            ThisAddIn.logger.Debug(response.ToString());
            if (response.Content != null)
            {
                var sv = await response.Content.ReadAsStringAsync();
                ThisAddIn.logger.Debug(sv);
            }
            return response;
        }
    }
}
