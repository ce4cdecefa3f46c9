/*
 * Sends JSON POST requests and reports each outcome as a tuple instead of throwing on HTTP status
 * codes. Every constructor creates its HttpClient with a timeout and a fixed User-Agent, then
 * fixes postFunc once: either a single send, or that send run inside a Polly retry pipeline that
 * can log each retry. PostAsync always goes through postFunc, then maps status 200, status 500 and
 * every other status to the tuple.
 */
using Microsoft.Extensions.Logging;
using Polly;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace EvviVel.Api
{
    /// <summary>
    /// Wraps one HttpClient and posts JSON under the caller's content type. The constructor decides
    /// whether each post is sent once or goes through a Polly retry pipeline.
    /// </summary>
    public sealed class SendRequest : IDisposable
    {
        private bool disposed;

        private const string headerUserAgentConst = "User-Agent";
        private const string userAgentConst = "MicroServices BackEnd";
        private const string contentTypeConst = "application/json";

        /// <summary>
        /// Built only by the retrying constructors and left null otherwise. Only PostAsyncRetry
        /// reads it, and postFunc points there only when the pipeline exists.
        /// </summary>
        private readonly ResiliencePipeline pipeline;
        private readonly Func<Uri, object, string, Task<HttpResponseMessage>> postFunc;
        private readonly HttpClient httpClient;

        protected void Dispose(bool disposing)
        {
            // A second call does nothing. GardeliaApiWeb can hand the same instance to Dispose twice.
            if (!disposed)
            {
                if (disposing)
                    httpClient.Dispose();

                disposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~SendRequest() => Dispose(false);

        /// <summary>
        /// The default of 1,000,000 ms is 10,000,000,000 ticks, so the client times out after 1000
        /// s, about 16.7 minutes.
        /// </summary>
        internal SendRequest() : this(1_000_000L)
        { }
        internal SendRequest(int retryCount) : this(retryCount, 1_000_000)
        { }
        internal SendRequest(int retryCount, Microsoft.Extensions.Logging.ILogger logger) : this(retryCount, logger, 1_000_000)
        { }
        internal SendRequest(TimeSpan timeout)
        {
            httpClient = new HttpClient
            {
                Timeout = timeout
            };
            httpClient.DefaultRequestHeaders.Add(headerUserAgentConst, userAgentConst);

            postFunc = PostAsyncNoRetry;
        }
        internal SendRequest(int retryCount, TimeSpan timeout)
        {
            httpClient = new HttpClient
            {
                Timeout = timeout
            };
            httpClient.DefaultRequestHeaders.Add(headerUserAgentConst, userAgentConst);

            // Only HttpRequestException triggers a retry. A 500 response comes back as a normal
            // result, and an HttpClient timeout surfaces as TaskCanceledException, so neither is
            // retried. Delays start at 2 s and roughly double, with jitter varying each one.
            pipeline = new ResiliencePipelineBuilder().AddRetry(new Polly.Retry.RetryStrategyOptions
            {
                ShouldHandle = new PredicateBuilder().Handle<HttpRequestException>(),
                MaxRetryAttempts = retryCount,
                BackoffType = DelayBackoffType.Exponential,
                UseJitter = true,
                Delay = TimeSpan.FromSeconds(2)
            }).Build();

            postFunc = PostAsyncRetry;
        }
        internal SendRequest(int retryCount, Microsoft.Extensions.Logging.ILogger logger, TimeSpan timeout)
        {
            httpClient = new HttpClient
            {
                Timeout = timeout
            };
            httpClient.DefaultRequestHeaders.Add(headerUserAgentConst, userAgentConst);

            pipeline = new ResiliencePipelineBuilder().AddRetry(new Polly.Retry.RetryStrategyOptions
            {
                ShouldHandle = new PredicateBuilder().Handle<HttpRequestException>(),
                MaxRetryAttempts = retryCount,
                BackoffType = DelayBackoffType.Exponential,
                UseJitter = true,
                Delay = TimeSpan.FromSeconds(2),
                OnRetry = args =>
                {
                    Exception? exception = args.Outcome.Exception;

                    // Produces "message [inner message]", dropping the bracketed part when there
                    // is no inner exception.
                    var error = exception is null ? string.Empty : $"{exception.Message}" +
                        $"{(exception.InnerException is null ? string.Empty : $" [{exception.InnerException.Message}]")}";

#pragma warning disable CA2254
                    // AttemptNumber counts from zero, so the first retry is logged as attempt 1,
                    // together with its delay in seconds.
                    logger.LogWarning($"[Polly] Сбой. Попытка {(args.AttemptNumber + 1)}. Задержка: {args.RetryDelay.TotalSeconds} сек. Ошибка: {error}");
#pragma warning restore

                    return default;
                }
            }).Build();

            postFunc = PostAsyncRetry;
        }

        /// <summary>
        /// Converts milliseconds to ticks: 30000 × 10,000 = 300,000,000 ticks, which is 30 s. A
        /// value of -1 gives exactly -1 ms, which HttpClient treats as an infinite timeout. Zero or
        /// any other negative value makes the Timeout setter throw.
        /// </summary>
        internal SendRequest(long timeout = 1_000_000) : this(new TimeSpan(timeout * TimeSpan.TicksPerMillisecond))
        { }
        internal SendRequest(int retryCount, long timeout = 1_000_000) : this(retryCount, new TimeSpan(timeout * TimeSpan.TicksPerMillisecond))
        { }
        internal SendRequest(int retryCount, Microsoft.Extensions.Logging.ILogger logger, long timeout = 1_000_000) : this(retryCount, logger, new TimeSpan(timeout * TimeSpan.TicksPerMillisecond))
        { }

        /// <summary>
        /// A null ContentType falls back to application/json in PostAsyncNoRetry. Send exceptions,
        /// including the last one after the retries run out, propagate to the caller instead of
        /// becoming a tuple.
        /// </summary>
        public async Task<(bool success, TResult? value, System.Net.HttpStatusCode statusCode, string? error)> PostAsync<TResult>(Uri uri, object data, string? ContentType = contentTypeConst)
        {
            HttpResponseMessage responseMessage = await postFunc.Invoke(uri, data, ContentType!);

            // Only 200 counts as success. Other 2xx codes, such as 201 or 204, fall to the last
            // branch with success false and no body read.
            if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)                       //200
            {
                return new(true, await responseMessage.Content.ReadFromJsonAsync<TResult>(), responseMessage.StatusCode, string.Empty);
            }
            else if (responseMessage.StatusCode == System.Net.HttpStatusCode.InternalServerError) //500
            {
                // For a 500 response, the raw body text becomes the error string.
                return new(false, default, responseMessage.StatusCode, await responseMessage.Content.ReadAsStringAsync());
            }
            else
            {
                return new(false, default, responseMessage.StatusCode, string.Empty);
            }
        }

        private async Task<HttpResponseMessage> PostAsyncNoRetry(Uri uri, object data, string? ContentType)
        {
            return await httpClient.PostAsync(uri, JsonContent.Create(data, new MediaTypeHeaderValue(ContentType ?? contentTypeConst) { CharSet = "utf-8" }));
        }
        private async Task<HttpResponseMessage> PostAsyncRetry(Uri uri, object data, string? ContentType)
        {
            // Each attempt calls PostAsyncNoRetry anew, so a retried post gets freshly built JSON
            // content. The pipeline's cancellation token is not passed on.
            return await pipeline.ExecuteAsync(async token => await PostAsyncNoRetry(uri, data, ContentType));
        }
    }
}
